/*
 * Moves records read by IntRecMgr into the database in two steps and wraps the native calls those
 * steps need. ImportShellSubPrepare turns each lot in IntRecMgr.LotsRead into a merge candidate
 * with its labs and props and stores the list through setCands. ImportShellSubApply reads that
 * list back and walks it by position beside LotsRead: it finds or adds lots, props and labs, adds
 * samples and results, and notes each (lot, lab) key in importedStatus. The statics importDb and
 * importedStatus hold native memory from NativeNew, which IntDbMgrClear and ImportedKeysClear
 * release, and ImportedKeysSort orders the gathered keys with KbLabHeadLess. The rest are thin
 * forwards to table methods and imports of native routines.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NM_QPDB_F3;
using NM_QPPORT_F3;
using std;
using CimportedStatus = NM_QPPORT_F3.CimportedStatus;
using MergeCandLab_s = NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s;
using MergeCandProp_s = NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s;

internal partial class Module1
{
	/// <summary>
	/// The import database that IntDbMgrIni makes and IntDbMgrClear frees.
	/// </summary>
	internal unsafe static DbQlpfImport* importDb;

	/// <summary>
	/// The recently imported (lot, lab) keys. The first apply makes it, and
	/// RecentlyImportedSmplSets sorts, empties and releases it.
	/// </summary>
	internal unsafe static CimportedStatus* importedStatus;

	/// <summary>
	/// InitializeBoundA to InitializeBoundD and InitializeBoundE to InitializeBoundH each set one
	/// of these from the one before it, starting from boundStartA and boundStartE.
	/// </summary>
	internal static double boundStartA, boundA, boundB, boundC, boundD, boundStartE, boundE, boundF, boundG, boundH;

	/// <summary>
	/// Native memory, by the C++ runtime's operators new and delete.
	/// </summary>
	internal unsafe static void* NativeNew(uint size)
	{
		// The block comes back unconstructed, so callers fill it before use, as
		// ImportShellSubApply does with default(CimportedStatus).
		return @new(size);
	}

	/// <summary>
	/// Pairs with NativeNew, so the pointer passed in must be one it returned.
	/// </summary>
	internal unsafe static void NativeDelete(void* p)
	{
		delete(p);
	}

	/// <summary>
	/// Zero-fills the whole struct in place and returns the same pointer, so a fresh NativeNew
	/// block can go straight on to DbQlpfImportIni.
	/// </summary>
	internal unsafe static DbQlpfImport* ConstructDbQlpfImport(DbQlpfImport* self)
	{
		*self = default(DbQlpfImport);
		return self;
	}

	internal unsafe static void DbQlpfImportIni(DbQlpfImport* self, SqliteShell* sqliteShell)
	{
		self->ini(sqliteShell);
	}

	internal unsafe static SqliteShell* GetSqliteShell(DbQlpfCore* db)
	{
		return db->getSqliteShell();
	}

	internal unsafe static int GetHomeCandInfo(DbQlpfCore* db)
	{
		return db->info();
	}

	/// <summary>
	/// The hosts are the lots, found by their name and five host names.
	/// </summary>
	internal unsafe static TblLot* GetHostsRecDb(DbQlpfCore* db)
	{
		return db->getTblLot();
	}

	/// <summary>
	/// Each Get...Info forwards to the table's own info(), and the meaning of the int it returns is
	/// set by that table.
	/// </summary>
	internal unsafe static int GetHostsInfo(TblLot* tbl)
	{
		return tbl->info();
	}

	internal unsafe static TblProps* GetLabsRecDb(DbQlpfCore* db)
	{
		return db->getTblProps();
	}

	internal unsafe static int GetLabsInfo(TblProps* tbl)
	{
		return tbl->info();
	}

	/// <summary>
	/// The lots of a sample are its lot's labs, found by the lot's id and the lab's name.
	/// </summary>
	internal unsafe static TblLab* GetLotsRecDb(DbQlpfCore* db)
	{
		return db->getTblLab();
	}

	internal unsafe static int GetLotsInfo(TblLab* tbl)
	{
		return tbl->info();
	}

	internal unsafe static void IntRecMgrDestruct(IntRecMgr* self)
	{
		IntRecMgrClear(self);
	}

	/// <summary>
	/// self is not read, because the import database lives in the static importDb.
	/// </summary>
	internal unsafe static void IntDbMgrClear(IntDbMgr* self)
	{
		if (importDb != null) {
			NativeDelete(importDb);
			// Nulling the field after the delete turns a second clear into a no-op instead of a
			// second delete.
			importDb = null;
		}
	}

	/// <summary>
	/// Builds a merge candidate for each lot read, with its labs and props, the ids that reading
	/// found, and hands the home labs that setHomeLabs gave to a validator. Changes nothing in the
	/// database.
	/// </summary>
	internal unsafe static int ImportShellSubPrepare(ImportShellSub* self)
	{
		Validator validator = new Validator();
		validator.SetHomeLabNames(self->getHomeLabs());

		List<MergeCandLot_s> cands = new List<MergeCandLot_s>();
		foreach (IntRecMgr.IntRecLot lot in IntRecMgr.LotsRead) {
			MergeCandLot_s cand = new MergeCandLot_s();
			// A read lot with a nonzero Id keeps that Id and gets IsMerged 1; for example, Id 17
			// gives Id 17 and IsMerged 1, while Id 0 gives IsMerged 0.
			cand.Id = (int)lot.Id;
			cand.IsMerged = (sbyte)(lot.Id != 0 ? 1 : 0);
			foreach (IntRecMgr.IntRecLab lab in lot.Labs) {
				MergeCandLab_s candLab = new MergeCandLab_s();
				candLab.Id = (int)lab.Id;
				// ParentId copies the lot candidate's id, so the labs of a lot whose Id is 0 also
				// get ParentId 0.
				candLab.ParentId = cand.Id;
				candLab.IsMerged = (sbyte)(lab.Id != 0 ? 1 : 0);
				cand.Labs.Add(candLab);
			}
			foreach (IntRecMgr.IntRecProp prop in lot.Props) {
				// One candidate is added per prop with default fields, so the count of Props
				// matches lot.Props.
				cand.Props.Add(new MergeCandProp_s());
			}
			cands.Add(cand);
		}
		// ImportShellSubApply reads this list back through getCands, so Prepare must run first and
		// LotsRead must not change in between.
		self->setCands(cands);
		return 0;
	}

	/// <summary>
	/// Adds to the database each lot, prop and lab that it lacks (one added earlier in this file is
	/// found again), then every sample with its results, and records each (lot, lab) key in
	/// importedStatus.
	/// </summary>
	internal unsafe static int ImportShellSubApply(ImportShellSub* self)
	{
		DbQlpfCore* db = (DbQlpfCore*)self->_db;
		List<MergeCandLot_s> cands = self->getCands();
		// The status block is made only once, and default() leaves _keys null and _nKeys 0, the
		// same state that ImportedKeysClear leaves.
		if (importedStatus == null) {
			importedStatus = (CimportedStatus*)NativeNew((uint)sizeof(CimportedStatus));
			*importedStatus = default(CimportedStatus);
		}
		for (int i = 0; i < cands.Count; ++i) {
			// Lot i of LotsRead is paired with cands[i] by position, which holds because Prepare
			// built one candidate per lot in LotsRead order.
			IntRecMgr.IntRecLot lot = IntRecMgr.LotsRead[i];
			long kbLot = cands[i].Id;
			// An id of 0 means the lot is looked up by its six fields; a nonzero result from find
			// leads to add, and otherwise find has written the id into kbLot.
			if (kbLot == 0 && db->getTblLot()->find(lot.LotName, lot.ProjId, lot.ItemName, lot.ProjName, lot.ProjNr, lot.AB0811, &kbLot) != 0) {
				kbLot = db->getTblLot()->add(lot.LotName, lot.ProjId, lot.ItemName, lot.ProjName, lot.ProjNr, lot.AB0811);
			}

			Dictionary<string, long> kbProps = new Dictionary<string, long>();
			foreach (IntRecMgr.IntRecProp prop in lot.Props) {
				long kbProp;
				// Props have no candidate id to reuse, so each one is looked up under kbLot by
				// name and added when find returns nonzero.
				if (db->getTblProps()->find(kbLot, prop.Name, &kbProp) != 0) {
					kbProp = db->getTblProps()->add(kbLot, prop.Name, prop.Cat, prop.Estnr, prop.Targettype, prop.Targetval, prop.Alldev, prop.Loval, prop.Hival);
				}
				// The map is keyed by prop name, so a repeated name keeps the id of its last
				// occurrence.
				kbProps[prop.Name] = kbProp;
			}

			for (int j = 0; j < cands[i].Labs.Count; ++j) {
				// Lab j is matched to cands[i].Labs[j] by position, as built in Prepare.
				IntRecMgr.IntRecLab lab = lot.Labs[j];
				long kbLab = cands[i].Labs[j].Id;
				if (kbLab == 0 && db->getTblLab()->find(kbLot, lab.Name, &kbLab) != 0) {
					kbLab = db->getTblLab()->add(kbLot, lab.Name);
				}
				foreach (IntRecMgr.IntRecSmpl smpl in lab.Smpls) {
					// No find is done for samples: each apply adds one row for each sample.
					long kbSmpl = db->getTblSamples()->add(kbLab, smpl.Number, smpl.Excluded, smpl.Remark);
					foreach (KeyValuePair<string, string> rslt in smpl.Rslts) {
						long kbProp;
						// A result whose key names no prop of this lot is skipped without error.
						if (kbProps.TryGetValue(rslt.Key, out kbProp)) {
							db->getTblSamples()->addResult(kbSmpl, kbProp, rslt.Value);
						}
					}
				}
				// Each lab adds its key once, even when it has no samples, so the same (lot, lab)
				// pair can appear more than once across lots or applies.
				importedStatus->add(kbLot, kbLab);
			}
		}
		// The result is 0 on every path through this method.
		return 0;
	}

	/// <summary>
	/// Empties the vector at the start of status: frees its keys and zeroes its block and count.
	/// </summary>
	internal unsafe static void ImportedKeysClear(CimportedStatus* status)
	{
		if (status->_keys != null) {
			NativeDelete(status->_keys);
		}
		// Nulling the pointer and zeroing the count let a later clear or ImportedKeysSort run
		// without touching the freed block.
		status->_keys = null;
		status->_nKeys = 0;
	}

	/// <summary>
	/// Sorts the keys by KbLabHeadLess: by lot, then by lab.
	/// </summary>
	internal unsafe static void ImportedKeysSort(CimportedStatus* status)
	{
		KbLabHead* keys = status->_keys;
		// This is an insertion sort done in place, and with zero or one key the loop body never
		// runs.
		for (int i = 1; i < status->_nKeys; ++i) {
			KbLabHead key = keys[i];
			int j = i;
			// The test is strict, so an equal key stops the shift: duplicates stay in their
			// original order and are not removed.
			for (; j > 0 && KbLabHeadLess(&key, keys + j - 1); --j) {
				keys[j] = keys[j - 1];
			}
			// For example, (5,7),(5,2),(3,9) becomes (5,2),(5,7),(3,9) when i is 1, and then
			// (3,9),(5,2),(5,7) when i is 2.
			keys[j] = key;
		}
	}

	/// <summary>
	/// Releases what status holds, before its own memory is deleted.
	/// </summary>
	internal unsafe static void CimportedStatusDestruct(CimportedStatus* status)
	{
		ImportedKeysClear(status);
	}

	/// <summary>
	/// ThisCall passes p0 as the native object the call acts on.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern am* StringAssign([In][Out] am* p0, [In] sbyte* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp100.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void StringTidy([In][Out] am* p0, [MarshalAs(UnmanagedType.I1)][In] bool p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void delete([In] void* p0, [In] void* p1);

	/// <summary>
	/// The native half's own routines: the record parts' clear, the candidates' copy constructors
	/// and destructors, and the copies of candidate ranges.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void IntRecLotClear([In][Out] IntRecMgr.IntRecLot* p0);

	/// <summary>
	/// The record passed as p0 is the object that is cleared in place.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void IntRecLabClear([In][Out] IntRecMgr.IntRecLab* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void IntRecSmplClear([In][Out] IntRecMgr.IntRecSmpl* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void CandPropDestruct([In][Out] MergeCandProp_s* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void CandLotVectorDestroy([In][Out] di* p0);

	/// <summary>
	/// p0 is the raw destination and p1 the source; the Construct...Copy helpers in Module1 call
	/// this on storage from AllocateProps or AllocatePropBlock.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern MergeCandProp_s* CandPropCopyConstruct([In][Out] MergeCandProp_s* p0, [In] MergeCandProp_s* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern MergeCandLot_s* CandLotCopyConstruct([In][Out] MergeCandLot_s* p0, [In] MergeCandLot_s* p1);

	/// <summary>
	/// p0 to p1 is the source range and p2 the destination; MoveLabRange and CopyLabRange pass 0
	/// for p4 and a default tag.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern MergeCandLab_s* CandLabRangeCopy([In] MergeCandLab_s* p0, [In] MergeCandLab_s* p1, [In][Out] MergeCandLab_s* p2, [In][Out] du* p3, int p4, _Nonscalar_ptr_iterator_tag p5);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern MergeCandProp_s* CandPropRangeCopy([In] MergeCandProp_s* p0, [In] MergeCandProp_s* p1, [In][Out] MergeCandProp_s* p2, [In][Out] dy* p3, int p4, _Nonscalar_ptr_iterator_tag p5);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern MergeCandLot_s* CandLotRangeCopy([In] MergeCandLot_s* p0, [In] MergeCandLot_s* p1, [In][Out] MergeCandLot_s* p2, [In][Out] dl* p3, int p4, _Nonscalar_ptr_iterator_tag p5);

	/// <summary>
	/// Unlike CandLabRangeCopy, this takes no int argument; RelocateLabRange passes only the range,
	/// the destination, p3 and the tag.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern MergeCandLab_s* CandLabRangeRelocate([In] MergeCandLab_s* p0, [In] MergeCandLab_s* p1, [In][Out] MergeCandLab_s* p2, [In][Out] du* p3, _Nonscalar_ptr_iterator_tag p4);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("NM_QPPORT_F3.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern MergeCandProp_s* CandPropRangeRelocate([In] MergeCandProp_s* p0, [In] MergeCandProp_s* p1, [In][Out] MergeCandProp_s* p2, [In][Out] dy* p3, _Nonscalar_ptr_iterator_tag p4);
}
