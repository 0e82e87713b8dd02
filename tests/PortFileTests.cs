/*
 * Moves lots, properties, labs, samples and results between SQLite databases and the XML transfer
 * file through ExportShell and ImportShell. Filled builds a known database. Export collects (lot,
 * lab) keys into a KbLabHead array and runs iniVP and then runVP. Import runs iniVP, process and
 * rel on one ImportShell. The tests compare exported text, read the labs table back, inspect the
 * keys recorded in Module1.importedStatus through RecentlyImportedSmplSets, measure native heap
 * growth with mallinfo2, and check that a rejected file leaves the database as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using NM_QPDB_F3;
using NM_QPPORT_F3;
using Xunit;

public unsafe class PortFileTests
{
	/// <summary>
	/// The export must leave out blank fields: Ash is self-closed, LabB's blank Moisture result is
	/// dropped, and Lot2 has no project name or number. excluded appears only when true, and sample
	/// 7, which has no results, is self-closed.
	/// </summary>
	const string EXPECTED = @"<?xml version=""1.0"" standalone=""yes""?>
<QLPAY version=""2"">
  <!--QLPAY 5.2 data transfer file, 'F1' Implementation (2015 Jan)-->
  <Lot projectID=""P1"" itemname=""Item1"" lotname=""Lot1"">
    <projectname>Project one</projectname>
    <projectnumber>42</projectnumber>
    <prop name=""Moisture"">
      <cat>A</cat>
      <targettype>2</targettype>
      <tv>10.5</tv>
      <dev>0.5</dev>
      <hival>12</hival>
      <loval>9</loval>
      <estnr>3</estnr>
    </prop>
    <prop name=""Ash"" />
    <Lab name=""LabA"">
      <Sample number=""1"">
        <prop name=""Moisture"">10.2</prop>
        <prop name=""Ash"">1.1</prop>
      </Sample>
      <Sample number=""2"" excluded=""true"">
        <prop name=""Moisture"">11</prop>
        <remark>spilled</remark>
      </Sample>
    </Lab>
    <Lab name=""LabB"">
      <Sample number=""1"">
        <prop name=""Ash"">0.9</prop>
      </Sample>
    </Lab>
  </Lot>
  <Lot projectID=""P2"" itemname=""Item2"" lotname=""Lot2"">
    <abtbl0811>ab</abtbl0811>
    <prop name=""Fat"">
      <cat>B</cat>
    </prop>
    <Lab name=""LabC"">
      <Sample number=""7"" />
    </Lab>
  </Lot>
</QLPAY>";

	/// <summary>
	/// Two lots: Lot1 (id 1) with labs LabA (1) and LabB (2), Lot2 (2) with LabC (3). Ash has only
	/// blank fields, and LabB's sample has a blank Moisture result.
	/// </summary>
	static DbQlpfMain* Filled(string path)
	{
		DbQlpfMain* db = DbQlpfMain.open(path);
		// DbQlpfMain's only field is a DbQlpfCore, so this cast yields the core at the same
		// address.
		DbQlpfCore* core = (DbQlpfCore*)db;
		// add returns last_insert_rowid, so in this new file Lot1 is 1, LabA 1, LabB 2, Lot2 2 and
		// LabC 3, the keys the tests pass to Export; the empty ab0811 is stored as NULL.
		long lot1 = core->getTblLot()->add("Lot1", "P1", "Item1", "Project one", "42", "");
		long moisture = core->getTblProps()->add(lot1, "Moisture", "A", "3", "2", "10.5", "0.5", "9", "12");
		long ash = core->getTblProps()->add(lot1, "Ash", "", "", "", "", "", "", "");
		long labA = core->getTblLab()->add(lot1, "LabA");
		long smpl = core->getTblSamples()->add(labA, "1", false, "");
		core->getTblSamples()->addResult(smpl, moisture, "10.2");
		core->getTblSamples()->addResult(smpl, ash, "1.1");
		smpl = core->getTblSamples()->add(labA, "2", true, "spilled");
		core->getTblSamples()->addResult(smpl, moisture, "11");
		smpl = core->getTblSamples()->add(core->getTblLab()->add(lot1, "LabB"), "1", false, "");
		// A result of one space, which counts as blank: the expected file has no Moisture line for
		// LabB's sample.
		core->getTblSamples()->addResult(smpl, moisture, " ");
		core->getTblSamples()->addResult(smpl, ash, "0.9");

		long lot2 = core->getTblLot()->add("Lot2", "P2", "Item2", "", "", "ab");
		core->getTblProps()->add(lot2, "Fat", "B", "", "", "", "", "", "");
		core->getTblSamples()->add(core->getTblLab()->add(lot2, "LabC"), "7", false, "");
		return db;
	}

	/// <summary>
	/// Exports the (lot, lab) keys given in pairs, or every lab when none are given.
	/// </summary>
	static string Export(DbQlpfMain* db, string path, params long[] kbs)
	{
		List<KbLabHead> keys = new List<KbLabHead>();
		// Arguments are read in lot, lab pairs: 1, 1, 1, 2, 2, 3 gives (1,1), (1,2) and (2,3).
		for (int i = 0; i < kbs.Length; i += 2) {
			keys.Add(new KbLabHead { kb_lot = kbs[i], kb_lab = kbs[i + 1] });
		}
		if (kbs.Length == 0) {
			// With no arguments the keys come from selectAll, which orders them by lot and then by
			// lab id.
			LabRowsSelect labs = new LabRowsSelect(((DbQlpfCore*)db)->getTblLab());
			labs.selectAll();
			while (labs.next()) {
				keys.Add(new KbLabHead { kb_lot = labs.lot(), kb_lab = labs.id() });
			}
			labs.close();
		}
		// The list ends with a default KbLabHead (lot 0, lab 0), since runVP receives only a
		// pointer and no count.
		keys.Add(new KbLabHead());

		ExportShell export = new ExportShell();
		IntPtr sz = Marshal.StringToHGlobalAnsi(path);
		Assert.Equal(0, export.iniVP(db, 2, (sbyte*)sz));
		// fixed pins the array so that its address stays valid while runVP reads it.
		fixed (KbLabHead* aLabs = keys.ToArray()) {
			Assert.Equal(0, export.runVP(aLabs));
		}
		Marshal.FreeHGlobal(sz);
		// Line endings are normalised so that comparisons do not depend on the platform's newline.
		return File.ReadAllText(path).Replace("\r\n", "\n");
	}

	static int Import(DbQlpfMain* db, string path)
	{
		IntPtr sz = Marshal.StringToHGlobalAnsi(path);
		int iRC;
		// rel is called even when iniVP fails, before the using block disposes the shell.
		using (ImportShell import = new ImportShell()) {
			iRC = import.iniVP(db);
			if (iRC == 0) {
				iRC = import.process((sbyte*)sz);
			}
			import.rel();
		}
		Marshal.FreeHGlobal(sz);
		return iRC;
	}

	[Fact]
	public void ExportWritesTheChosenSetsOfEachLot()
	{
		using (TempDir tmp = new TempDir()) {
			DbQlpfMain* db = Filled("a.qdb");
			// The keys select all three labs, and the output must match EXPECTED exactly.
			Assert.Equal(EXPECTED.Replace("\r\n", "\n"), Export(db, "out.xml", 1, 1, 1, 2, 2, 3));
			DbQlpfMain.close(db);
		}
	}

	[Fact]
	public void ImportIntoAnEmptyDatabaseExportsTheSameFile()
	{
		using (TempDir tmp = new TempDir()) {
			DbQlpfMain* db = Filled("a.qdb");
			// Exports every lab; importing into the new b.qdb and exporting again must reproduce
			// the text, order included.
			string first = Export(db, "first.xml");
			DbQlpfMain.close(db);

			db = DbQlpfMain.open("b.qdb");
			Assert.Equal(0, Import(db, "first.xml"));
			Assert.Equal(first, Export(db, "second.xml"));
			DbQlpfMain.close(db);
		}
	}

	[Fact]
	public void ImportFindsExistingLotsAndLabsAndRecordsTheirKeys()
	{
		using (TempDir tmp = new TempDir()) {
			RecentlyImportedSmplSets.get().rel();
			DbQlpfMain* db = Filled("a.qdb");
			// Keys are given in the order LabC, LabB, LabA. Importing them back must add no lab,
			// and the recorded keys keep file order until sortkeys orders them by lot and then
			// lab.
			Export(db, "out.xml", 2, 3, 1, 2, 1, 1);

			Assert.Equal(0, Import(db, "out.xml"));

			LabRowsSelect labs = new LabRowsSelect(((DbQlpfCore*)db)->getTblLab());
			labs.selectAll();
			List<string> keys = new List<string>();
			while (labs.next()) {
				keys.Add(labs.lot() + ":" + labs.id());
			}
			labs.close();
			Assert.Equal(new[] { "1:1", "1:2", "2:3" }, keys);
			Assert.Equal(new long[] { 2, 3, 1, 2, 1, 1 }, Recorded());

			RecentlyImportedSmplSets sets = RecentlyImportedSmplSets.get();
			sets.sortkeys();
			Assert.Equal(new long[] { 1, 1, 1, 2, 2, 3 }, Recorded());
			sets.clear();
			Assert.Empty(Recorded());
			sets.rel();
			DbQlpfMain.close(db);
		}
	}

	[Fact]
	public void ImportOfAFileWithNoLotLeavesAnEmptyList()
	{
		using (TempDir tmp = new TempDir()) {
			RecentlyImportedSmplSets.get().rel();
			DbQlpfMain* db = DbQlpfMain.open("a.qdb");
			// An empty database has no labs, so the exported file has no Lot.
			Export(db, "empty.xml");

			Assert.Equal(0, Import(db, "empty.xml"));

			RecentlyImportedSmplSets sets = RecentlyImportedSmplSets.get();
			sets.sortkeys();
			sets.clear();
			Assert.Empty(Recorded());
			sets.rel();
			DbQlpfMain.close(db);
		}
	}

	static long[] Recorded()
	{
		List<long> kbs = new List<long>();
		// Flattens the _nKeys recorded entries into lot, lab pairs.
		for (int i = 0; i < Module1.importedStatus->_nKeys; ++i) {
			kbs.Add(Module1.importedStatus->_keys[i].kb_lot);
			kbs.Add(Module1.importedStatus->_keys[i].kb_lab);
		}
		return kbs.ToArray();
	}

	struct MallInfo2
	{
		/// <summary>
		/// The fields must follow glibc's struct mallinfo2, whose members are all size_t, in this
		/// order, for the return value to be read correctly.
		/// </summary>
		public UIntPtr arena, ordblks, smblks, hblks, hblkhd, usmblks, fsmblks, uordblks, fordblks, keepcost;
	}

	[DllImport("libc")]
	static extern MallInfo2 mallinfo2();

	static long MallocInUse()
	{
		MallInfo2 mi = mallinfo2();
		// uordblks counts bytes in use on the heap and hblkhd counts bytes in mmapped blocks; both
		// are summed because a large block may be served either way.
		return (long)mi.uordblks + (long)mi.hblkhd;
	}

	/// <summary>
	/// Each attribute and body text goes to the record manager as a native string: 400 result
	/// names and 400 remarks of 20,000 characters each, none of them kept, leave no native memory.
	/// The second import is measured, after the first has compiled the import path.
	/// </summary>
	[Fact]
	public void ImportFreesTheNativeCopyOfEachValue()
	{
		using (TempDir tmp = new TempDir()) {
			// 400 names and 400 remarks of 20,000 characters each make 16,000,000 bytes as ANSI
			// copies, four times the 4,000,000-byte allowance if every copy stayed allocated.
			string big = new string('x', 20000);
			System.Text.StringBuilder xml = new System.Text.StringBuilder("<QLPAY version=\"2\"><Lot projectID=\"P\" itemname=\"I\" lotname=\"L\"><Lab name=\"A\"><Sample number=\"1\">");
			for (int i = 0; i < 400; ++i) {
				xml.Append("<prop name=\"" + big + "\">1</prop><remark>" + big + "</remark>");
			}
			File.WriteAllText("big.xml", xml.Append("</Sample></Lab></Lot></QLPAY>").ToString());
			DbQlpfMain* db = DbQlpfMain.open("a.qdb");
			Assert.Equal(0, Import(db, "big.xml"));

			long before = MallocInUse();
			Assert.Equal(0, Import(db, "big.xml"));
			// Only growth is bounded; with long.MinValue as the lower bound, shrinking passes.
			Assert.InRange(MallocInUse() - before, long.MinValue, 4000000);
			DbQlpfMain.close(db);
		}
	}

	[Fact]
	public void MalformedFileOrWrongVersionChangesNothing()
	{
		using (TempDir tmp = new TempDir()) {
			DbQlpfMain* db = Filled("a.qdb");
			string before = Export(db, "before.xml");
			// Cutting the file before LabB leaves open elements, so the XML is not well-formed.
			File.WriteAllText("malformed.xml", before.Substring(0, before.IndexOf("<Lab name=\"LabB\"")));
			File.WriteAllText("version1.xml", before.Replace("version=\"2\"", "version=\"1\""));

			Assert.NotEqual(0, Import(db, "malformed.xml"));
			Assert.NotEqual(0, Import(db, "version1.xml"));

			// Equal text shows that neither import added rows, not even the lots before the cut.
			Assert.Equal(before, Export(db, "after.xml"));
			DbQlpfMain.close(db);
		}
	}
}
