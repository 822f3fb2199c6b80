namespace WinFormsApp1
{
    /// <summary>
    /// Entry point that configures the application and runs the main form until it closes.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // Blocks on the message loop; the application exits when this form closes.
            Application.Run(new Form1());
        }
    }
}
