namespace IxnoNia
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point: opens the main window with the start arguments.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(args));
        }
    }
}
