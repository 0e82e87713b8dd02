// Example host: does the main program's part for NM_QPPORT_F3 and no more. It opens a database
// file through the NM_QPDB_F3 stand-in and hands it to the library's export or import.
//   PortFileHost export DB PORTFILE [LOT:LAB ...]   (no keys: every lab of the database)
//   PortFileHost import DB PORTFILE [HOMELAB ...]
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NM_QPDB_F3;
using NM_QPPORT_F3;

unsafe static class Program
{
	static int Main(string[] args)
	{
		if (args.Length < 3 || (args[0] != "export" && args[0] != "import")) {
			Console.Error.WriteLine("usage: PortFileHost export DB PORTFILE [LOT:LAB ...] | import DB PORTFILE [HOMELAB ...]");
			return 2;
		}
		DbQlpfMain* db = DbQlpfMain.open(args[1]);
		sbyte* szPath = (sbyte*)Marshal.StringToHGlobalAnsi(args[2]);
		int iRC = args[0] == "export" ? export(db, szPath, args) : import(db, szPath, args);
		Marshal.FreeHGlobal((IntPtr)szPath);
		DbQlpfMain.close(db);
		Console.WriteLine(args[0] + " returned " + iRC);
		return iRC == 0 ? 0 : 1;
	}

	static int export(DbQlpfMain* db, sbyte* szPath, string[] args)
	{
		List<KbLabHead> keys = new List<KbLabHead>();
		if (args.Length > 3) {
			for (int i = 3; i < args.Length; ++i) {
				string[] kb = args[i].Split(':');
				keys.Add(new KbLabHead { kb_lot = long.Parse(kb[0]), kb_lab = long.Parse(kb[1]) });
			}
		}
		else {
			LabRowsSelect labs = new LabRowsSelect(((DbQlpfCore*)db)->getTblLab());
			labs.selectAll();
			while (labs.next()) {
				keys.Add(new KbLabHead { kb_lot = labs.lot(), kb_lab = labs.id() });
			}
			labs.close();
		}
		keys.Add(new KbLabHead());

		ExportShell export = new ExportShell();
		int iRC = export.iniVP(db, 2, szPath);
		if (iRC == 0) {
			fixed (KbLabHead* aLabs = keys.ToArray()) {
				iRC = export.runVP(aLabs);
			}
		}
		return iRC;
	}

	static int import(DbQlpfMain* db, sbyte* szPath, string[] args)
	{
		sbyte** aszHomeLabs = (sbyte**)Marshal.AllocHGlobal(IntPtr.Size * (args.Length - 2));
		for (int i = 3; i < args.Length; ++i) {
			aszHomeLabs[i - 3] = (sbyte*)Marshal.StringToHGlobalAnsi(args[i]);
		}
		aszHomeLabs[args.Length - 3] = null;

		int iRC;
		using (ImportShell import = new ImportShell()) {
			iRC = import.iniVP(db);
			if (iRC == 0) {
				import.setHomeLabs(aszHomeLabs);
				iRC = import.process(szPath);
			}
			import.rel();
		}

		RecentlyImportedSmplSets sets = RecentlyImportedSmplSets.get();
		if (iRC == 0) {
			sets.sortkeys();
		}
		sets.rel();
		return iRC;
	}
}
