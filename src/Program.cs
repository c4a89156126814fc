using System;
using System.Windows.Forms;

namespace SoilProfiler
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This has to run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false); 

            uxSoilProfiler frmMain = new uxSoilProfiler();
            Application.Run(frmMain);

        }
    }
}
