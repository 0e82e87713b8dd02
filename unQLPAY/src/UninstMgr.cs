/*
 * Removes a Qlpay installation's Start Menu entries and files from disk, after ini stores the
 * version, install root and mode that go reads. In full-removal mode go deletes every Qlpay menu
 * folder and the whole root; otherwise it deletes only one version's menu folder, executable
 * folder and user config.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

class Cpath
{
    /// <summary>
    /// For example, C:\a b becomes "C:\a b", while C:\ab is returned unchanged.
    /// </summary>
    public static string enquote(string smRaw)
    {
        // if there are no embedded spaces, don't need to do this
        bool bHasSpace = smRaw.Contains(' ');
        if (!bHasSpace)
        {
            return smRaw;
        }
        // else
        string smQ = '\"' + smRaw + '\"';
        return smQ;
    }
}
public class UninstMgr
{
    private string _smVerExe;
    private string _smQlRoot;
    private bool _gonuke;
    private bool _inMSVS;

    //------------------
    private bool inMSVS(string smExepath)
    {
        char cs = Path.DirectorySeparatorChar;
        string ssep = cs.ToString();
        string smSum = "d:" + ssep + "cq" + ssep;
        // Lowercasing makes the match against the lowercase d:\cq\ fragment case-insensitive.
        smExepath = smExepath.ToLower();
        return smExepath.IndexOf(smSum) >= 0;
    }
    public void ini(string smVer, bool gonuke, string smQlRoot)
    {
        _smVerExe = smVer;
        _gonuke = gonuke;
        _smQlRoot = smQlRoot;
        string smAssy = Assembly.GetExecutingAssembly().Location;
        _inMSVS = inMSVS(smAssy);
    }
    public string go()
    {
        string sRet = null;
        string dirMenu = System.Environment.GetFolderPath(System.Environment.SpecialFolder.StartMenu);
        dirMenu = Path.Combine(dirMenu, "Programs\\");

        if (_gonuke)
        {
            // The pattern matches every menu subfolder whose name starts with Qlpay, across all
            // versions.
            string[] dirs = Directory.GetDirectories(dirMenu, "Qlpay*");
            foreach(string s in dirs)
            {
                Directory.Delete(s,true);
            }
            Directory.Delete(_smQlRoot, true);
        }
        else
        {
            //-------------------------------
            //  get rid of start menu folder:
            //
            string sLeaf1 = "Qlpay " + _smVerExe + "\\";
            string sMenuVer = Path.Combine(dirMenu, sLeaf1);
            // For version 2.1 this path is ...\Programs\Qlpay 2.1\. It is checked first because
            // Directory.Delete throws on a missing folder.
            if (Directory.Exists(sMenuVer))
            {
                Directory.Delete(sMenuVer, true);
            }
            //-------------------------------
            string sSubExe = "Exe_" + this._smVerExe;
            string dirExe = Path.Combine(this._smQlRoot, sSubExe);
            Directory.Delete(dirExe, true);
            //-------------------
            string sleaf = "user_" + this._smVerExe + ".cfg";
            string sfilecfg = Path.Combine(this._smQlRoot, sleaf);
            // File.Delete does not throw when the file is absent.
            System.IO.File.Delete(sfilecfg);
        }
        return sRet;
    }
}
