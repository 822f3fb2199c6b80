namespace WinFormsApp1
{
    internal static class ApplicationConfiguration
    {
        /// <summary>
        ///  Initialize the application configuration.
        /// </summary>
        public static void Initialize()
        {
            // Visual styles and text rendering must be set before any control is created, or they
            // do not take effect.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // .NET Framework 4.8 has no Application.SetHighDpiMode, so the process keeps the
            // default DPI awareness.
        }
    }
}
