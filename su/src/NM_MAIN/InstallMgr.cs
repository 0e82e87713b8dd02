/*
 * Copies the program files stored beside the installer into a versioned folder under a chosen
 * root, seeds a DB folder with template files, and adds Start Menu shortcuts. The constructor
 * fixes the source folder and the version is set next. doInstall then runs the directory step
 * before the menu step, catching any failure and showing it in a message box.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace NM_MAIN
{
    class InstallMgr
    {
        string  _smVerExe;
        string  _smDirExeSrc;
        string  _smTargRoot;
        string  _smTargExeDir;
        string  _smPathQlpay;
        bool    _isDVL;

        /// <summary>
        /// Reports a development run when the lower-cased assembly path contains "d:", the
        /// separator, "cq" and the separator again; for example "d:\cq\su\bin\su.exe" matches.
        /// </summary>
        bool inMSVS(string smExepath)
        {
            char charSep = Path.DirectorySeparatorChar;
            string smSep = charSep.ToString();
            string smTest = "d:" + smSep + "cq" + smSep;
            smExepath = smExepath.ToLower();
            int loc = smExepath.IndexOf(smTest);
            return loc >= 0;
        }

        public void setSmVerExe(string sm )
        {
            _smVerExe = sm;
        }

        void doDirstuff()
        {
            string smDirSrc = _smDirExeSrc;

            string[] sfiles;

            // delete files in Exe dir
            if (Directory.Exists(_smTargExeDir))
            {
                // Only top-level files are removed; subfolders of the exe dir and their contents
                // stay in place.
                sfiles = Directory.GetFiles(_smTargExeDir, "*.*");
                foreach (string fp in sfiles )
                {
                    File.Delete(fp);
                }
            }
            else
            {
                Directory.CreateDirectory(_smTargExeDir);
            }

            // copy files from "DIRECTORY_SRC" to Exe dir

            // (remove the originating dir from each returned path)
            sfiles = Directory.GetFiles(smDirSrc, "*.*");

            string fname, fnSrc, fnTarg;
            foreach (string fp in sfiles)
            {
                // Strips the source folder and its separator, so "C:\x\exeSrc\qlpay.exe" gives
                // "qlpay.exe"; this relies on smDirSrc having no trailing separator.
                fname = fp.Substring(smDirSrc.Length + 1);
                fnSrc = Path.Combine(smDirSrc, fname);
                fnTarg = Path.Combine(_smTargExeDir, fname);
                File.Copy(fnSrc, fnTarg, true);
            }

            // make db dir if necessary
            string smDir_db = Path.Combine(_smTargRoot, "DB");
            if (!Directory.Exists(smDir_db))
            {
                Directory.CreateDirectory(smDir_db);
            }

            //  if the template and types files aren't there, put them there
            string[] afiles = new string[]{"tmplt_G2.qdb", "propdef_F3.txf"};
            foreach (string fp in afiles)
            {
                fnTarg = Path.Combine(smDir_db, fp);
                // Existing template and types files are kept, so a reinstall does not replace the
                // copies in DB; if the file is missing from the exe dir, File.Copy throws and
                // doInstall catches it.
                if (!File.Exists(fnTarg))
                {
                    fnSrc = Path.Combine(_smTargExeDir, fp);
                    File.Copy(fnSrc, fnTarg, false);
                }
            }            
        }

        void doMenuStuff()
        {
            // Has its own catch, so a shortcut failure is shown but leaves the copied files in
            // place.
            try
            {
                string appdataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
                appdataFolderPath = Path.Combine(appdataFolderPath, "Programs\\");
                string sd = "Qlpay " + _smVerExe + "\\";
                // For example, version 6.02 gives Start Menu\Programs\Qlpay 6.02\; any old
                // shortcuts there are deleted first.
                string progQlDir = Path.Combine(appdataFolderPath, sd);

                if (Directory.Exists(progQlDir))
                {
                    string[] sfiles = Directory.GetFiles(progQlDir, "*.*");
                    foreach (string fp in sfiles)
                    {
                        File.Delete(fp);
                    }
                }
                else
                {
                    Directory.CreateDirectory(progQlDir);
                }

                string smPathExe;
                string smPathLnk;

                smPathExe = Path.Combine(_smTargExeDir, "qlpay.exe");
                // The launch path is recorded only here, so getPathQlpay returns null until the
                // menu step has got this far.
                _smPathQlpay = smPathExe;
                smPathLnk = Path.Combine(progQlDir, "QL-PAY 6.0.lnk");
                ShellLinker.makeLink(smPathLnk, smPathExe);

                smPathExe = Path.Combine(_smTargExeDir, "unQLPAY.exe");
                smPathLnk = Path.Combine(progQlDir, "Uninstall.lnk");
                ShellLinker.makeLink(smPathLnk, smPathExe);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public InstallMgr()
        {
            string smExepath = null;
            string smAssy = Assembly.GetExecutingAssembly().Location;

            _isDVL = inMSVS(smAssy);

            if (_isDVL)
            {
                // Development runs read from a fixed debug folder instead of the assembly's own
                // folder.
                smExepath = @"D:\qp6.02_install_dbg";
            }
            else
            {
                smExepath = Path.GetDirectoryName(smAssy);
            }

            string smDirDist = @"exeSrc";
            _smDirExeSrc = Path.Combine(smExepath, smDirDist);
        }

        /// <summary>
        /// Has the same effect as setSmVerExe.
        /// </summary>
        public void setver(string sm)
        {
            _smVerExe = sm;
        }

        public string getPathQlpay()
        {
            return _smPathQlpay;
        }

        public string getInitialPath()
        {
            string smDir = "Qlpay";
            string smDirUser = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            string sRet = Path.Combine(smDirUser, smDir);
            return sRet;
        }

        public void doInstall( string  smRoot)
        {
            try
            {
                _smTargRoot = smRoot;
                string s = "Exe_" + _smVerExe;
                _smTargExeDir = Path.Combine(_smTargRoot, s);

                doDirstuff();

                doMenuStuff();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
