/*
 * Takes a version, a mode flag and a program root from the command line, passes them to the
 * uninstall manager, and shows the progress dialog modally.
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

            string[] smsArg = Environment.GetCommandLineArgs();
            string smVerExe = smsArg[1];
            // Only an exact "N" selects removal of every version; any other value removes just the
            // given version.
            bool gonuke = String.Compare("N", smsArg[2]) == 0;
            string smExedir = smsArg[3];

            UninstMgr mgr = new UninstMgr();
            mgr.ini(smVerExe, gonuke, smExedir);

            FormMain f = new FormMain();
            f.setUninstMgr(mgr);

            f.ShowDialog();
        }
    }
}
