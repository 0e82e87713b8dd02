/*
 * Tests the all-users and single-user uninstallers, loaded under the extern aliases allusers and
 * singleuser. Layout builds a root with Exe_2.1 and Exe_3.0 and a user_<ver>.cfg for each,
 * Start-menu folders under the working folder, and for each version a home folder holding a link
 * plus a .user inventory under PROGRAMDATA\QLPAY. Each test calls ini with a version, a flag that
 * is true in the remove-everything cases, and the root, then calls go and checks what remains. A
 * null from go means success.
 */
extern alias allusers;
extern alias singleuser;

using System;
using System.IO;
using Xunit;

public class UninstallTests
{
	static string Menu(string version)
	{
		// Same relative menu path as the install tests: "2.1" gives Programs\/Qlpay 2.1\ where
		// backslash is not a separator.
		return Path.Combine("Programs\\", "Qlpay " + version + "\\");
	}

	/// <summary>
	/// ROOT with versions 2.1 and 3.0, their Start-menu folders, and for the all-users part an
	/// inventory of one user of each version: user, home folder, shortcut.
	/// </summary>
	static string Layout(TempDir tmp)
	{
		foreach (string ver in new[] { "2.1", "3.0" }) {
			tmp.Make("ROOT", "Exe_" + ver);
			File.WriteAllText(Path.Combine(tmp.Path, "ROOT", "user_" + ver + ".cfg"), "cfg");
			Directory.CreateDirectory(Menu(ver));
			string home = tmp.Make("home" + ver);
			string link = Path.Combine(home, "QL-PAY.lnk");
			File.WriteAllText(link, "link");
			// The inventory file 2.1_user.user holds three lines: the user name, the home folder
			// and the path of the link.
			File.WriteAllLines(Path.Combine(tmp.Make("pd", "QLPAY"), ver + "_user.user"), new[] { "user", home, link });
		}
		// Set for the whole process, so it still points into this test's folder after Dispose.
		Environment.SetEnvironmentVariable("PROGRAMDATA", Path.Combine(tmp.Path, "pd"));
		return Path.Combine(tmp.Path, "ROOT");
	}

	[Fact]
	public void AllUsersRemovesOneVersion()
	{
		using (TempDir tmp = new TempDir()) {
			string root = Layout(tmp);
			allusers::NM_MAIN.UninstMgr mgr = new allusers::NM_MAIN.UninstMgr();
			mgr.ini("2.1", false, root);

			Assert.Null(mgr.go());

			// Only the 2.1 menu, link, inventory and exe folder go; the 3.0 ones must stay.
			Assert.False(Directory.Exists(Menu("2.1")));
			Assert.False(File.Exists(Path.Combine(tmp.Path, "home2.1", "QL-PAY.lnk")));
			Assert.False(File.Exists(Path.Combine(tmp.Path, "pd", "QLPAY", "2.1_user.user")));
			Assert.False(Directory.Exists(Path.Combine(root, "Exe_2.1")));
			Assert.True(Directory.Exists(Menu("3.0")));
			Assert.True(File.Exists(Path.Combine(tmp.Path, "home3.0", "QL-PAY.lnk")));
			Assert.True(File.Exists(Path.Combine(tmp.Path, "pd", "QLPAY", "3.0_user.user")));
			Assert.True(Directory.Exists(Path.Combine(root, "Exe_3.0")));
		}
	}

	[Fact]
	public void AllUsersRemovesEverything()
	{
		using (TempDir tmp = new TempDir()) {
			string root = Layout(tmp);
			// An unrelated menu folder that removing everything must leave in place.
			Directory.CreateDirectory(Path.Combine("Programs\\", "Other\\"));
			allusers::NM_MAIN.UninstMgr mgr = new allusers::NM_MAIN.UninstMgr();
			mgr.ini("2.1", true, root);

			Assert.Null(mgr.go());

			// Only Other\ is left under Programs\, so both Qlpay menu folders are gone.
			Assert.Equal(new[] { Path.Combine("Programs\\", "Other\\") }, Directory.GetDirectories("Programs\\"));
			// With the flag set, the all-users uninstaller also removes each inventoried home
			// folder, the whole QLPAY data folder and the root.
			Assert.False(Directory.Exists(Path.Combine(tmp.Path, "home2.1")));
			Assert.False(Directory.Exists(Path.Combine(tmp.Path, "home3.0")));
			Assert.False(Directory.Exists(Path.Combine(tmp.Path, "pd", "QLPAY")));
			Assert.False(Directory.Exists(root));
		}
	}

	[Fact]
	public void AllUsersSkipsMissingMenuAndReportsMissingExeFolder()
	{
		using (TempDir tmp = new TempDir()) {
			string root = Layout(tmp);
			// Both 2.1 folders are removed first to test how each is handled when missing.
			Directory.Delete(Menu("2.1"));
			Directory.Delete(Path.Combine(root, "Exe_2.1"));
			allusers::NM_MAIN.UninstMgr mgr = new allusers::NM_MAIN.UninstMgr();
			mgr.ini("2.1", false, root);

			string smErr = mgr.go();

			// The all-users uninstaller returns text naming the missing folder but still removes
			// the 2.1 inventory.
			Assert.Contains("Exe_2.1", smErr);
			Assert.False(File.Exists(Path.Combine(tmp.Path, "pd", "QLPAY", "2.1_user.user")));
		}
	}

	[Fact]
	public void SingleUserRemovesOneVersion()
	{
		using (TempDir tmp = new TempDir()) {
			string root = Layout(tmp);
			singleuser::UninstMgr mgr = new singleuser::UninstMgr();
			mgr.ini("2.1", false, root);

			Assert.Null(mgr.go());

			Assert.False(Directory.Exists(Menu("2.1")));
			Assert.False(Directory.Exists(Path.Combine(root, "Exe_2.1")));
			// The single-user uninstaller removes the version's cfg file from the root; no
			// PROGRAMDATA inventory is checked here.
			Assert.False(File.Exists(Path.Combine(root, "user_2.1.cfg")));
			Assert.True(Directory.Exists(Menu("3.0")));
			Assert.True(Directory.Exists(Path.Combine(root, "Exe_3.0")));
			Assert.True(File.Exists(Path.Combine(root, "user_3.0.cfg")));
		}
	}

	[Fact]
	public void SingleUserRemovesEverything()
	{
		using (TempDir tmp = new TempDir()) {
			string root = Layout(tmp);
			singleuser::UninstMgr mgr = new singleuser::UninstMgr();
			mgr.ini("2.1", true, root);

			Assert.Null(mgr.go());

			// No menu folder is left at all, and the root is gone.
			Assert.Empty(Directory.GetDirectories("Programs\\"));
			Assert.False(Directory.Exists(root));
		}
	}

	[Fact]
	public void SingleUserSkipsMissingMenuAndThrowsOnMissingExeFolderKeepingCfg()
	{
		using (TempDir tmp = new TempDir()) {
			string root = Layout(tmp);
			Directory.Delete(Menu("2.1"));
			Directory.Delete(Path.Combine(root, "Exe_2.1"));
			singleuser::UninstMgr mgr = new singleuser::UninstMgr();
			mgr.ini("2.1", false, root);

			// The single-user uninstaller throws instead of returning text, and the throw comes
			// before user_2.1.cfg is removed.
			Assert.Throws<DirectoryNotFoundException>(() => mgr.go());

			Assert.True(File.Exists(Path.Combine(root, "user_2.1.cfg")));
		}
	}
}
