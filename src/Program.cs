using System;
using System.Windows.Forms;

namespace CalveLor {
    static class Program
    {
         /// <summary>
         /// The main entry point for the application.
         /// </summary>
        [STAThread]
        static void Main(string[] args) {
            // Visual styles must be enabled before any window is created, so this precedes
            // Application.Run.
            Application.EnableVisualStyles();
            // Must run before the first form exists; otherwise WinForms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmStarter(args));
        }
    }
}
