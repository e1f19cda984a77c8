using System;
using System.Windows.Forms;

namespace StockComparatorsCs
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any window is created so controls pick up the current visual styles.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes, keeping this thread as the UI message loop.
            Application.Run(new Form1());
        }
    }
}
