/*
 * Runs InstallMgr.doInstall into a fresh root and checks what lands on disk: the template database
 * and property file in both Exe_<version> and DB, shortcuts naming their targets, an old Exe_
 * folder emptied and a DB file kept. The Start-menu path is relative, so it resolves inside the
 * temporary working folder that TempDir sets.
 */
using System.IO;
using NM_MAIN;
using Xunit;

public class InstallTests
{
	// The Start-menu folder on Mono: StartMenu is empty, and a backslash is a name character.
	static string Menu(string version)
	{
		// Path.Combine only sees the trailing backslash of "Programs\\" as a separator on Windows,
		// so elsewhere "6.02" gives Programs\/Qlpay 6.02\, two folders whose names keep their
		// backslashes.
		return Path.Combine("Programs\\", "Qlpay " + version + "\\");
	}

	[Fact]
	public void InstallCopiesExeSrcMakesDbAndShortcuts()
	{
		using (TempDir tmp = new TempDir()) {
			string root = Path.Combine(tmp.Path, "Qlpay");
			InstallMgr mgr = new InstallMgr();
			mgr.setSmVerExe("6.02");
			mgr.doInstall(root);

			foreach (string name in new[] { "tmplt_G2.qdb", "propdef_F3.txf" }) {
				Assert.True(File.Exists(Path.Combine(root, "Exe_6.02", name)));
				Assert.True(File.Exists(Path.Combine(root, "DB", name)));
			}
			string exeDir = Path.Combine(root, "Exe_6.02");
			// Saving a shortcut writes a text file with a TargetPath= line, so Contains checks
			// which program each link opens.
			Assert.Contains("TargetPath=" + Path.Combine(exeDir, "qlpay.exe"), File.ReadAllText(Path.Combine(Menu("6.02"), "QL-PAY 6.0.lnk")));
			Assert.Contains("TargetPath=" + Path.Combine(exeDir, "unQLPAY.exe"), File.ReadAllText(Path.Combine(Menu("6.02"), "Uninstall.lnk")));
			Assert.Equal(Path.Combine(exeDir, "qlpay.exe"), mgr.getPathQlpay());
		}
	}

	[Fact]
	public void InstallEmptiesExeFolderKeepsDbFilesAndWithoutVersionUsesExe_()
	{
		using (TempDir tmp = new TempDir()) {
			string root = Path.Combine(tmp.Path, "Qlpay");
			// Make creates Qlpay\Exe_ and Qlpay\DB ahead of the install, so the folders can be
			// seeded with an old file and user data.
			File.WriteAllText(Path.Combine(tmp.Make("Qlpay", "Exe_"), "old.dll"), "old");
			File.WriteAllText(Path.Combine(tmp.Make("Qlpay", "DB"), "tmplt_G2.qdb"), "user data");

			// Without setSmVerExe the exe folder is Exe_, with nothing after the underscore, as
			// the asserts below check.
			new InstallMgr().doInstall(root);

			Assert.False(File.Exists(Path.Combine(root, "Exe_", "old.dll")));
			Assert.True(File.Exists(Path.Combine(root, "Exe_", "propdef_F3.txf")));
			Assert.Equal("user data", File.ReadAllText(Path.Combine(root, "DB", "tmplt_G2.qdb")));
			Assert.True(File.Exists(Path.Combine(root, "DB", "propdef_F3.txf")));
		}
	}
}
