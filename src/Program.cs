using System;
using System.Windows.Forms;

namespace LoLStudio2
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the main form MAIN on this STA thread until it closes.
            Application.Run(new MAIN());
        }
    }
}
