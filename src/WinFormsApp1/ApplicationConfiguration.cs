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

            // System-aware scaling uses the primary display DPI at startup and does not rescale
            // per monitor.
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
