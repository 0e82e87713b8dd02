/*
 * Writes a Windows shortcut (.lnk) file through the Windows Script Host COM library.
 */
using IWshRuntimeLibrary;

namespace NM_MAIN
{
    public class ShellLinker
    {
        public static void makeLink(string smPathLink, string smPathTarget)
        {
            IWshRuntimeLibrary.IWshShell    wsh = new IWshRuntimeLibrary.WshShell();
            IWshRuntimeLibrary.IWshShortcut link = (IWshRuntimeLibrary.IWshShortcut)wsh.CreateShortcut(smPathLink);
            // A window style of 1 opens the target in a normal window.
            link.WindowStyle = 1;
            link.TargetPath = smPathTarget;
            link.Save();
        }
    }
}
