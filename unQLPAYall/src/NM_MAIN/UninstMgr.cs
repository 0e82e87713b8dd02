/*
 * Removes installed QL-PAY files, either for every version or for one version. The constructor
 * checks where the running assembly lives, and ini stores the arguments that go later reads. go
 * deletes the Start-menu shortcut folders, passes each per-user inventory file under the
 * PROGRAMDATA QLPAY folder to delUser, and finally deletes the program files. A user that cannot
 * be removed stops the run before the later deletes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace NM_MAIN
{
    public class UninstMgr
    {

        string _smVerExe;
        /// <summary>
        /// Program root directory; full mode deletes all of it, and single-version mode deletes
        /// only its Exe_ subfolder.
        /// </summary>
        string _smExeHead;
        bool _isDVL;
        /// <summary>
        /// True for full removal; it is also passed to delUser as its nuke flag.
        /// </summary>
        bool _gonuke;


        public UninstMgr()
        {
            string smExepath = Assembly.GetExecutingAssembly().Location;
            _isDVL = inMSVS(smExepath);
        }

        public void ini(string smVer, bool gonuke, string smExeHead)
        {
            _smVerExe = smVer;
            _gonuke = gonuke;
            _smExeHead = smExeHead;
        }


        /// <summary>
        /// Lower-cases the path and reports whether it contains drive d followed by folder cq, for
        /// example "D:\CQ\bin\x.exe" matches.
        /// </summary>
        private bool inMSVS(string smExepath)
        {
            char delim = Path.DirectorySeparatorChar;
            string test = "d:" + delim + "cq" + delim;

            smExepath = smExepath.ToLower();

            int n = smExepath.IndexOf(test);

            return (n >= 0);
        }


        /// <summary>
        /// Reads the three-line inventory file, then either deletes the user's whole home tree or
        /// only the listed shortcut and the inventory file. A missing directory is ignored; any
        /// other failure, including a missing line read as null, shows a message box and returns
        /// false.
        /// </summary>
        private bool delUser(string smInventoryFile, bool nuke)
        {

            bool bRet = true;
            string smUserId = "";
            string smUserhome = "";
            string smLink = "";
            try
            {

                // inventory file is three lines: username, user home, startup lnk shortcut
                StreamReader reader = File.OpenText(smInventoryFile);
                smUserId = reader.ReadLine();
                smUserhome = reader.ReadLine();
                smLink = reader.ReadLine();
                reader.Close();

                // NUKE it, all
                try
                {
                    if (nuke)
                    {
                        // The inventory file is not deleted here; in full mode go deletes the
                        // whole inventory folder later.
                        Directory.Delete(smUserhome, true);
                    }
                    else
                    {
                        File.Delete(smLink);
                        // Skipped when deleting the shortcut threw DirectoryNotFoundException,
                        // since that catch covers both deletes.
                        File.Delete(smInventoryFile);
                    }
                }
                catch (DirectoryNotFoundException)
                {

                }
            }
            catch (Exception e)
            {

                bRet = false;

                // Values that were not read are still empty strings, so the message shows how far
                // reading got.
                string smErr = smUserId + "\r\n" + smUserhome + "\r\n" + smLink;
                smErr += "\r\n\r\n" + e.Message;
                MessageBox.Show(smErr);

            }

            return bRet;
        }


        // returns null if sucessful, otherwise returns error
        // in string form.
        public string go()
        {

            // Any exception, or a user that could not be removed, stops all later steps, and its
            // message is returned. Null means success.
            string smErr = null;

            try
            {
                string smStartup = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);
                string smQLPAY = Path.Combine(smStartup, "Programs\\");

                string smCommonPath = Environment.GetEnvironmentVariable("PROGRAMDATA");
                string smInventoryPath = Path.Combine(smCommonPath, "QLPAY");

                // Blow away shortcuts
                if (_gonuke)
                {
                    // Every folder whose name starts with Qlpay is removed, which covers all
                    // installed versions.
                    string[] ds = Directory.GetDirectories(smQLPAY, "Qlpay*");
                    foreach (string d in ds)
                    {
                        Directory.Delete(d, true);
                    }

                    bool bOK = true;
                    string[] files = Directory.GetFiles(smInventoryPath, "*.user");
                    foreach( string f in files )
                    {
                        bOK = delUser(f, _gonuke);
                        if (!bOK)
                        {
                            break;
                        }
                    }
                    if (!bOK)
                    {
                        // The inventory and the program root stay for the users left untouched.
                        return "A user's QL-PAY files could not be removed, see " + smInventoryPath;
                    }

                    // Runs only after every user succeeded; this also removes the inventory files
                    // that delUser left behind.
                    Directory.Delete(smInventoryPath, true);
                    Directory.Delete(_smExeHead, true);
                }
                else
                {
                    // Version 2.1 gives "Qlpay 2.1\" under Programs, files matching "2.1_*.user",
                    // and "Exe_2.1" under the program root.
                    string smCoredir = "Qlpay " + _smVerExe + "\\";
                    string smCorepath = Path.Combine(smQLPAY, smCoredir);
                    // Unlike the other deletes here, a missing version folder is not treated as an
                    // error.
                    if (Directory.Exists(smCorepath))
                    {
                        Directory.Delete(smCorepath, true);
                    }

                    bool bOK = true;
                    string smFind = _smVerExe + "_*.user";
                    // If the inventory folder is missing, this throws, and the exception's message
                    // becomes the returned error.
                    string[] files = Directory.GetFiles(smInventoryPath, smFind);
                    foreach (string f in files)
                    {
                        bOK = delUser(f, _gonuke);
                        if (!bOK)
                        {
                            break;
                        }
                    }
                    if (!bOK)
                    {
                        return "A user's QL-PAY files could not be removed, see " + smInventoryPath;
                    }

                    smCoredir = "Exe_" + _smVerExe;
                    string smExepath = Path.Combine(_smExeHead, smCoredir);
                    // If this folder is missing, the exception's message is returned, although the
                    // shortcuts and inventory entries are already gone by then.
                    Directory.Delete(smExepath, true);
                }
            }
            catch (Exception ex)
            {
                // Failures inside delUser do not reach here, because delUser reports them in its
                // own message box.
                smErr = ex.Message;
            }

            return smErr;
        }
    }
}
