/*
 * Starts the installer form with the version taken from the first command-line argument. Index 0
 * holds the program path, so running with no argument throws before any window opens.
 */
using System;
using System.Windows.Forms;

namespace NM_MAIN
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
            Application.SetCompatibleTextRenderingDefault(false);
            string[] sargs = Environment.GetCommandLineArgs();
            string smVer = sargs[1];
            FormSU  form = new FormSU();
            form.setSmVerExe(smVer);
            Application.Run(form);
        }
    }
}
