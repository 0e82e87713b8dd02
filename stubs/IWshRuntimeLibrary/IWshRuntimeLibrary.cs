// Stand-in for IWshRuntimeLibrary, the Windows Script Host COM library that the installer's
// ShellLinker uses to make Start-menu shortcuts. Windows and COM are not here, so this keeps only
// the members ShellLinker calls, and Save writes a plain text file at the link path that names
// the target and the window style.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShell
    {
        object CreateShortcut(string PathLink);
    }

    public interface IWshShortcut
    {
        int WindowStyle { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShell : IWshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        readonly string _pathLink;

        public WshShortcut(string pathLink)
        {
            _pathLink = pathLink;
        }

        public int WindowStyle { get; set; }
        public string TargetPath { get; set; }

        public void Save()
        {
            File.WriteAllText(_pathLink, "TargetPath=" + TargetPath + "\nWindowStyle=" + WindowStyle + "\n");
        }
    }
}
