/*
 * Sets up the import database and the shell that reads an import file, and holds native helpers
 * for the merge candidate vectors and the import record manager. The shell's init stores the main
 * database, then creates the import database, publishes it in the shared importDb field and loads
 * its home candidate, host, lab and lot data. Processing then runs read, prepare and apply in
 * turn, stopping at the first nonzero status. The record manager copies importDb when it is
 * initialised, so it sees the object only after the shell's init has run. Records share a two-byte
 * flag header: most text setters copy a NUL-terminated string into a string field and clear the
 * first byte, and the manager's lookups run only for records whose two flag bytes are both zero.
 */
using System.Runtime.InteropServices;

internal static partial class Module1
{
    /// <summary>
    /// Builds the import database object, binds it to the SQLite shell, then loads the home
    /// candidates, hosts, labs and lots in that order. Each later load runs only if the earlier
    /// ones succeeded, and a load that returns NOT_FOUND (-143) still counts as success.
    /// </summary>
    internal static unsafe int IntDbMgrIni(NM_QPPORT_F3.IntDbMgr* self, NM_QPDB_F3.SqliteShell* sqliteShell) {
      int status;
      NM_QPDB_F3.DbQlpfImport* created;
      // Allocates 36 bytes of native memory for the import database; its constructor then runs on
      // that block.
      NM_QPDB_F3.DbQlpfImport* obj = (NM_QPDB_F3.DbQlpfImport*)NativeNew(36u);
      // constructed becomes true once the constructor returns, so the finally block frees the raw
      // block only when ConstructDbQlpfImport throws; after a normal return the object owns the
      // memory.
      bool constructed = false;
      try
      {
        if (obj != null)
        {
          created = ConstructDbQlpfImport(obj);
          constructed = true;
        }
        else
        {
          // A null allocation leaves created null, and constructed is still set so the finally
          // block does not try to delete anything.
          created = null;
          constructed = true;
        }
      }
      finally
      {
        if (!constructed)
          NativeDelete(obj);
      }
      // Storing into the shared importDb field is what makes the object reachable through
      // GetImportDb and IntRecMgrIni; the loads below also read it back from there.
      importDb = created;
      DbQlpfImportIni(created, sqliteShell);
      // Home candidate info has to succeed outright: any nonzero status here, NOT_FOUND included,
      // is returned at the end without loading hosts, labs or lots.
      status = GetHomeCandInfo((NM_QPDB_F3.DbQlpfCore*)importDb);
      if (status == 0)
      {
        status = GetHostsInfo(GetHostsRecDb((NM_QPDB_F3.DbQlpfCore*)importDb));
        if (status == NM_QPDB_F3.DbQlpfCore.NOT_FOUND || status == 0)
        {
          status = GetLabsInfo(GetLabsRecDb((NM_QPDB_F3.DbQlpfCore*)importDb));
          if (status == NM_QPDB_F3.DbQlpfCore.NOT_FOUND || status == 0)
          {
            status = GetLotsInfo(GetLotsRecDb((NM_QPDB_F3.DbQlpfCore*)importDb));
            // Only here is NOT_FOUND turned into 0. Example: hosts give -143, labs 0 and lots
            // -143, so the method returns 0; had labs returned another error, the chain would stop
            // and that code would come back from the final return.
            return status == NM_QPDB_F3.DbQlpfCore.NOT_FOUND ? 0 : status;
          }
        }
      }
      // Reached when home candidates fail, or when hosts or labs return a status other than 0 or
      // NOT_FOUND; that status is passed back unchanged.
      return status;
    }

    /// <summary>
    /// Releases only the vector held at offset 8 of the shell; the shell's own memory stays with
    /// the caller.
    /// </summary>
    internal static unsafe void ImportShellSubDestroy(NM_QPPORT_F3.ImportShellSub* self) {
      CandLotVectorDestroy((std.di*)((byte*)self + 8));
    }

    /// <summary>
    /// Offset 0 keeps the main database as a 32-bit integer, and the import manager at offset 4 is
    /// bound to the SQLite shell that this same database returns.
    /// </summary>
    internal static unsafe int ImportShellSubIni(NM_QPPORT_F3.ImportShellSub* self, NM_QPDB_F3.DbQlpfMain* db) {
      *(int*)self = (int)db;
      NM_QPDB_F3.SqliteShell* sqliteShell = GetSqliteShell((NM_QPDB_F3.DbQlpfCore*)db);
      return IntDbMgrIni((NM_QPPORT_F3.IntDbMgr*)((byte*)self + 4), sqliteShell);
    }

    /// <summary>
    /// Only the pointer is kept, at offset 20; the string array is not copied, so it has to stay
    /// valid for as long as the shell uses it.
    /// </summary>
    internal static unsafe void ImportShellSubSetHomeLabs(NM_QPPORT_F3.ImportShellSub* self, sbyte** aszHomeLabs) {
      *(int*)((byte*)self + 20) = (int)aszHomeLabs;
    }

    /// <summary>
    /// Forwards to the import manager embedded at offset 4; the candidate vector at offset 8 is
    /// left as it is.
    /// </summary>
    internal static unsafe void ImportShellSubClear(NM_QPPORT_F3.ImportShellSub* self) {
      IntDbMgrClear((NM_QPPORT_F3.IntDbMgr*)((byte*)self + 4));
    }

    /// <summary>
    /// Each step runs only if the one before it returned 0, and the first nonzero status is
    /// returned unchanged.
    /// </summary>
    internal static unsafe int ImportShellSubProcess(NM_QPPORT_F3.ImportShellSub* self, sbyte* szPath) {
      int result = ImportShellSubRead(self, szPath);
      if (result == 0)
      {
        result = ImportShellSubPrepare(self);
        if (result == 0)
          result = ImportShellSubApply(self);
      }
      return result;
    }

    /// <summary>
    /// Destroys the candidate vector, then frees the shell itself only when bit 0 of flags is set,
    /// so one routine serves both in-place destruction and deletion; after a freeing call the
    /// returned pointer must not be dereferenced.
    /// </summary>
    internal static unsafe void* ImportShellSubDelete(NM_QPPORT_F3.ImportShellSub* self, uint flags) {
      CandLotVectorDestroy((std.di*)((byte*)self + 8));
      if ((flags & 1u) != 0u)
        NativeDelete(self);
      return self;
    }

    /// <summary>
    /// Zeroes the three words of the vector (start, end and capacity end, in the order
    /// CandPropVectorTidy reads them), which gives an empty vector with no storage.
    /// </summary>
    internal static unsafe std.di* CandLotVectorInit(std.di* self) {
      *(int*)self = 0;
      *(int*)((byte*)self + 4) = 0;
      *(int*)((byte*)self + 8) = 0;
      return self;
    }

    /// <summary>
    /// Release just runs the vector's destroy routine.
    /// </summary>
    internal static unsafe void CandLotVectorRelease(std.di* self) {
      CandLotVectorDestroy(self);
    }

    internal static unsafe std.dj* CandLotAllocatorInit(std.dj* self) {
      return self;
    }

    /// <summary>
    /// The allocator argument is not read; the value part starts out as three zero words, the same
    /// as an empty vector.
    /// </summary>
    internal static unsafe std.dk* CandLotVectorValInit(std.dk* self, std.dj* allocator) {
      *(int*)self = 0;
      *(int*)((byte*)self + 4) = 0;
      *(int*)((byte*)self + 8) = 0;
      return self;
    }

    internal static unsafe std.dl* CandLotAllocatorCopy(std.dk* self, std.dl* other) {
      return other;
    }

    /// <summary>
    /// The count is ignored; NativeDelete releases the whole block.
    /// </summary>
    internal static unsafe void CandLotAllocatorDeallocate(std.dl* self, NM_QPPORT_F3.MergeCandLot_s* _Ptr, uint _Count) {
      NativeDelete(_Ptr);
    }

    internal static unsafe std.dp* CandVectorInit(std.dp* self) {
      *(int*)self = 0;
      *(int*)((byte*)self + 4) = 0;
      *(int*)((byte*)self + 8) = 0;
      return self;
    }

    internal static unsafe void CandLotAllocatorFree(std.dj* self, NM_QPPORT_F3.MergeCandLot_s* _Ptr, uint count) {
      NativeDelete(_Ptr);
    }

    internal static unsafe std.dl* CandLotAllocatorSelf(std.dl* self) {
      return self;
    }

    /// <summary>
    /// Returns an empty tag value of the type that the four-argument destroy-range overloads take
    /// as their last parameter.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag CandLotIteratorCategory(NM_QPPORT_F3.MergeCandLot_s* first, NM_QPPORT_F3.MergeCandLot_s* last) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Release and tidy are the same operation for this vector.
    /// </summary>
    internal static unsafe void CandLabVectorRelease(std.dr* self) {
      CandLabVectorTidy(self);
    }

    internal static unsafe void CandPropVectorRelease(std.ds* self) {
      CandPropVectorTidy(self);
    }

    /// <summary>
    /// Does nothing for a vector whose start word is 0. Otherwise it calls OrphanAll on the
    /// container base, frees the storage without any per-element teardown, and zeroes all three
    /// words, so a second call is a no-op.
    /// </summary>
    internal static unsafe void CandLabVectorTidy(std.dr* self) {
      if (*(int*)self != 0)
      {
        OrphanAll((std._Container_base0*)self);
        NativeDelete((void*)*(int*)self);
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
      }
    }

    /// <summary>
    /// Same steps as the lab tidy, except that each property element from start to end goes through
    /// CandPropDestruct before the block is freed.
    /// </summary>
    internal static unsafe void CandPropVectorTidy(std.ds* self) {
      if (*(int*)self != 0)
      {
        OrphanAll((std._Container_base0*)self);
        CandPropVectorDestroyRange(self, (NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s*)*(int*)self, (NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s*)*(int*)((byte*)self + 4));
        NativeDelete((void*)*(int*)self);
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
      }
    }

    /// <summary>
    /// Has an empty body, so destroying a range of lab elements performs no per-element work.
    /// </summary>
    internal static unsafe void CandLabVectorDestroyRange(std.dr* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _First, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _Last) {
    }

    internal static unsafe std.du* CandLabAllocatorCopy(std.dt* self, std.du* other) {
      return other;
    }

    internal static unsafe void CandLabAllocatorDeallocate(std.du* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _Ptr, uint _Count) {
      NativeDelete(_Ptr);
    }

    /// <summary>
    /// Walks the half-open range from _First to _Last in 84-byte steps, one property element each.
    /// Example: three elements give _Last = _First + 252 and three CandPropDestruct calls, while an
    /// empty range makes none. _Last has to lie a whole number of steps past _First, or the loop
    /// never meets it.
    /// </summary>
    internal static unsafe void CandPropVectorDestroyRange(std.ds* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _First, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _Last) {
      NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* current = _First;
      if (_First != _Last)
        do
        {
          CandPropDestruct(current);
          current = (NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s*)((byte*)current + 84);
        }
        while (current != _Last);
    }

    internal static unsafe std.dy* CandPropAllocatorCopy(std.dx* self, std.dy* other) {
      return other;
    }

    internal static unsafe void CandPropAllocatorDeallocate(std.dy* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _Ptr, uint _Count) {
      NativeDelete(_Ptr);
    }

    internal static unsafe void CandLabWrapAllocatorDeallocate(std.eb* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _Ptr, uint count) {
      NativeDelete(_Ptr);
    }

    internal static unsafe std.du* CandLabAllocatorSelf(std.du* self) {
      return self;
    }

    internal static unsafe void CandPropWrapAllocatorDeallocate(std.ec* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _Ptr, uint count) {
      NativeDelete(_Ptr);
    }

    internal static unsafe std.dy* CandPropAllocatorSelf(std.dy* self) {
      return self;
    }

    internal static unsafe std.eb* CandLabWrapAllocatorSelf(std.eb* self) {
      return self;
    }

    internal static unsafe std.ec* CandPropWrapAllocatorSelf(std.ec* self) {
      return self;
    }

    /// <summary>
    /// Empty, like the other lab teardown routines; the allocator is not used.
    /// </summary>
    internal static unsafe void DestroyCandLabRange(NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _First, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _Last, std.du* _Al) {
    }

    /// <summary>
    /// Same 84-byte walk as CandPropVectorDestroyRange; the allocator argument is not read.
    /// </summary>
    internal static unsafe void DestroyCandPropRange(NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _First, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _Last, std.dy* _Al) {
      NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* current = _First;
      if (_First != _Last)
        do
        {
          CandPropDestruct(current);
          current = (NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s*)((byte*)current + 84);
        }
        while (current != _Last);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag CandLabIteratorCategory(NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* first, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* last) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyCandLabRange(NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _First, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _Last, std.du* _Al, std._Nonscalar_ptr_iterator_tag category) {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag CandPropIteratorCategory(NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* first, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* last) {
      return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Advances the parameter itself instead of a local copy; the range and stride rules are those
    /// of the three-argument overload.
    /// </summary>
    internal static unsafe void DestroyCandPropRange(NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _First, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _Last, std.dy* _Al, std._Nonscalar_ptr_iterator_tag category) {
      if (_First != _Last)
        do
        {
          CandPropDestruct(_First);
          _First = (NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s*)((byte*)_First + 84);
        }
        while (_First != _Last);
    }

    /// <summary>
    /// Empty body, so a single lab element is not torn down.
    /// </summary>
    internal static unsafe void CandLabAllocatorDestroy(std.du* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _Ptr) {
    }

    /// <summary>
    /// Destroys one property element in place without freeing its memory.
    /// </summary>
    internal static unsafe void CandPropAllocatorDestroy(std.dy* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _Ptr) {
      CandPropDestruct(_Ptr);
    }

    internal static unsafe void DestroyCandLabWith(std.eb* _Al, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _Ptr) {
    }

    internal static unsafe void DestroyCandPropWith(std.ec* _Al, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _Ptr) {
      CandPropDestruct(_Ptr);
    }

    internal static unsafe void CandLabWrapAllocatorDestroy(std.eb* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandLab_s* _Ptr) {
    }

    internal static unsafe void CandPropWrapAllocatorDestroy(std.ec* self, NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* _Ptr) {
      CandPropDestruct(_Ptr);
    }

    /// <summary>
    /// Runs the property destructor, then frees the element only when bit 0 of flags is set, the
    /// same pattern as ImportShellSubDelete.
    /// </summary>
    internal static unsafe void* CandPropDelete(NM_QPPORT_F3.MergeCandLot_s.MergeCandProp_s* self, uint flags) {
      CandPropDestruct(self);
      if ((flags & 1u) != 0u)
        NativeDelete(self);
      return self;
    }

    /// <summary>
    /// Converts the NUL-terminated path to a managed string for a new PortFileReader. read runs
    /// only if ini returns 0, rel runs after either outcome, and the status of the last step that
    /// ran is returned.
    /// </summary>
    internal static unsafe int ImportShellSubRead(NM_QPPORT_F3.ImportShellSub* self, sbyte* szPath) {
      int result;
      string path = new string(szPath);
      PortFileReader reader = new PortFileReader();
      result = reader.ini(path);
      if (result == 0)
        result = reader.read();
      reader.rel();
      return result;
    }

    /// <summary>
    /// Destructs the manager and frees it only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* IntRecMgrDelete(NM_QPPORT_F3.IntRecMgr* self, uint flags) {
      IntRecMgrDestruct(self);
      if ((flags & 1u) != 0u)
        NativeDelete(self);
      return self;
    }

    /// <summary>
    /// Returns the object last stored by IntDbMgrIni.
    /// </summary>
    internal static unsafe NM_QPDB_F3.DbQlpfImport* GetImportDb() {
      return importDb;
    }

    /// <summary>
    /// Byte 0 starts at 1 and byte 1 at 0, so a fresh record is not active until a setter clears
    /// byte 0.
    /// </summary>
    internal static unsafe void IntRecBaseInit(NM_QPPORT_F3.IntRecMgr.IntRecBase* self) {
      *(sbyte*)self = 1;
      *((sbyte*)self + 1) = 0;
    }

    /// <summary>
    /// Sets only byte 0 to 0; with byte 1 still 0, the record then reads as active.
    /// </summary>
    internal static unsafe void IntRecBaseClear(NM_QPPORT_F3.IntRecMgr.IntRecBase* self) {
      *(sbyte*)self = 0;
    }

    internal static unsafe NM_QPPORT_F3.IntRecMgr.IntRecBase* IntRecBaseConstruct(NM_QPPORT_F3.IntRecMgr.IntRecBase* self) {
      *(sbyte*)self = 1;
      *((sbyte*)self + 1) = 0;
      return self;
    }

    /// <summary>
    /// Setting byte 1 makes IsActive false whatever byte 0 holds, so marked records are skipped by
    /// the manager's lookups.
    /// </summary>
    internal static unsafe void IntRecBaseToErase(NM_QPPORT_F3.IntRecMgr.IntRecBase* self) {
      *((sbyte*)self + 1) = 1;
    }

    /// <summary>
    /// A record is active only when both flag bytes are 0. Example: after construction the flags
    /// are (1,0) and it is inactive, after a setter they are (0,0) and it is active, and after
    /// ToErase they are (0,1) and it is inactive again.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntRecBaseIsActive(NM_QPPORT_F3.IntRecMgr.IntRecBase* self) {
      return *(byte*)self == 0 && *((byte*)self + 1) == 0;
    }

    /// <summary>
    /// Counts bytes up to the terminating NUL to get the length ("AB" gives 2, an empty string
    /// gives 0), copies that many bytes into the lot-name string at offset 32, then clears flag
    /// byte 0 to mark the record as set. psz cannot be null, because its first byte is always read.
    /// </summary>
    internal static unsafe void IntRecLotSetLotName(NM_QPPORT_F3.IntRecMgr.IntRecLot* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 32), psz, length);
      *(sbyte*)self = 0;
    }

    /// <summary>
    /// Same length-and-assign steps as the lot name; hosts A to E live in consecutive 24-byte
    /// string fields at offsets 56, 80, 104, 128 and 152.
    /// </summary>
    internal static unsafe void IntRecLotSetHost_A(NM_QPPORT_F3.IntRecMgr.IntRecLot* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 56), psz, length);
      *(sbyte*)self = 0;
    }

    /// <summary>
    /// Host B field at offset 80, set the same way as host A.
    /// </summary>
    internal static unsafe void IntRecLotSetHost_B(NM_QPPORT_F3.IntRecMgr.IntRecLot* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 80), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecLotSetHost_C(NM_QPPORT_F3.IntRecMgr.IntRecLot* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 104), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecLotSetHost_D(NM_QPPORT_F3.IntRecMgr.IntRecLot* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 128), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecLotSetHost_E(NM_QPPORT_F3.IntRecMgr.IntRecLot* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 152), psz, length);
      *(sbyte*)self = 0;
    }

    /// <summary>
    /// The lab name lives at offset 16; assigning it also clears flag byte 0.
    /// </summary>
    internal static unsafe void IntRecLabSetLabName(NM_QPPORT_F3.IntRecMgr.IntRecLab* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 16), psz, length);
      *(sbyte*)self = 0;
    }

    /// <summary>
    /// Stores the lot record pointer at offset 4 as a 32-bit integer and leaves the flag bytes
    /// unchanged.
    /// </summary>
    internal static unsafe void IntRecLabSetLotRecPtr(NM_QPPORT_F3.IntRecMgr.IntRecLab* self, NM_QPPORT_F3.IntRecMgr.IntRecLot* recLot) {
      *(int*)((byte*)self + 4) = (int)recLot;
    }

    /// <summary>
    /// Property text fields sit at offsets 8 (name), 32, 56, 80, 104, 128, 152 and 176; each setter
    /// uses the same length-and-assign steps and clears flag byte 0.
    /// </summary>
    internal static unsafe void IntRecPropSetPropName(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 8), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecPropSetSpec(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 32), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecPropSetLimit_A(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 56), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecPropSetLimit_X(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 176), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecPropSetJment(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 80), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecPropSetValue_A(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 104), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecPropSetValue_X(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 152), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecPropSetSkill_A(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 128), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecPropSetLotRecPtr(NM_QPPORT_F3.IntRecMgr.IntRecProp* self, NM_QPPORT_F3.IntRecMgr.IntRecLot* recLot) {
      *(int*)((byte*)self + 4) = (int)recLot;
    }

    /// <summary>
    /// Stores the lot and lab record pointers at offsets 8 and 12; the flag bytes are left
    /// unchanged.
    /// </summary>
    internal static unsafe void IntRecSmplSetRecPtrs(NM_QPPORT_F3.IntRecMgr.IntRecSmpl* self, NM_QPPORT_F3.IntRecMgr.IntRecLot* recLot, NM_QPPORT_F3.IntRecMgr.IntRecLab* recLab) {
      *(int*)((byte*)self + 8) = (int)recLot;
      *(int*)((byte*)self + 12) = (int)recLab;
    }

    internal static unsafe void IntRecSmplSetSmpl_X(NM_QPPORT_F3.IntRecMgr.IntRecSmpl* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 32), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecSmplSetSmpl_Z(NM_QPPORT_F3.IntRecMgr.IntRecSmpl* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 104), psz, length);
      *(sbyte*)self = 0;
    }

    internal static unsafe void IntRecSmplSetSampling(NM_QPPORT_F3.IntRecMgr.IntRecSmpl* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 80), psz, length);
      *(sbyte*)self = 0;
    }

    /// <summary>
    /// Unlike the other text setters, this one leaves flag byte 0 as it is, so setting only the
    /// RegCode field does not make the record active.
    /// </summary>
    internal static unsafe void IntRecSmplSetRegCode(NM_QPPORT_F3.IntRecMgr.IntRecSmpl* self, sbyte* psz) {
      sbyte* end;
      uint length;
      if (*psz != 0)
      {
        end = psz;
        do
          ++end;
        while (*end != 0);
        length = (uint)(end - psz);
      }
      else
        length = 0;
      StringAssign((std.am*)((byte*)self + 56), psz, length);
    }

    /// <summary>
    /// Sets the flags to (1,0) and zeroes the size and capacity words at +16 and +20 of the name
    /// string before StringTidy puts that string into its empty state.
    /// </summary>
    internal static unsafe NM_QPPORT_F3.IntRecMgr.IntRecLab* IntRecLabConstruct(NM_QPPORT_F3.IntRecMgr.IntRecLab* self) {
      *(sbyte*)self = 1;
      *((sbyte*)self + 1) = 0;
      std.am* labName = (std.am*)((byte*)self + 16);
      *(int*)((byte*)labName + 16) = 0;
      *(int*)((byte*)labName + 20) = 0;
      StringTidy(labName, false, 0u);
      return self;
    }

    /// <summary>
    /// Passing true lets StringTidy release the name's buffer; no other member is torn down.
    /// </summary>
    internal static unsafe void IntRecLabDestruct(NM_QPPORT_F3.IntRecMgr.IntRecLab* self) {
      StringTidy((std.am*)((byte*)self + 16), true, 0u);
    }

    /// <summary>
    /// Copies the current importDb pointer, so it has to run after IntDbMgrIni for the manager to
    /// hold the import database; it always returns 0.
    /// </summary>
    internal static unsafe int IntRecMgrIni(NM_QPPORT_F3.IntRecMgr* self) {
      *(int*)self = (int)importDb;
      return 0;
    }

    internal static unsafe void IntRecMgrClear(NM_QPPORT_F3.IntRecMgr* self) {
    }

    /// <summary>
    /// Looks up lot information for the lot record embedded at offset 8. It passes that record's
    /// name and five host strings and receives a 64-bit value at offset 16 and a string at offset
    /// 184.
    /// </summary>
    internal static unsafe int IntRecMgrSetLots(NM_QPPORT_F3.IntRecMgr* self, [MarshalAs(UnmanagedType.U1)] bool reset) {
      int result = 0;
      NM_QPPORT_F3.IntRecMgr.IntRecBase* lotRec = (NM_QPPORT_F3.IntRecMgr.IntRecBase*)((byte*)self + 8);
      // Inline form of IntRecBaseIsActive: the query runs only when both flag bytes of the lot
      // record are 0, and otherwise result stays 0.
      if (*(byte*)lotRec == 0 && *((byte*)lotRec + 1) == 0)
      {
        std.am* hostEText = (std.am*)((byte*)self + 160);
        sbyte* hostE;
        // A capacity word of 16 or more at +20 means the characters sit in a heap buffer whose
        // address is stored at +0; below that, they are stored inline in the string itself.
        // Example: a 4-character lot name with capacity 15 is read from the inline bytes.
        if (16u <= *(uint*)((byte*)hostEText + 20))
          hostE = (sbyte*)*(int*)hostEText;
        else
          hostE = (sbyte*)hostEText;
        std.am* hostDText = (std.am*)((byte*)self + 136);
        sbyte* hostD;
        if (16u <= *(uint*)((byte*)hostDText + 20))
          hostD = (sbyte*)*(int*)hostDText;
        else
          hostD = (sbyte*)hostDText;
        std.am* hostCText = (std.am*)((byte*)self + 112);
        sbyte* hostC;
        if (16u <= *(uint*)((byte*)hostCText + 20))
          hostC = (sbyte*)*(int*)hostCText;
        else
          hostC = (sbyte*)hostCText;
        std.am* hostBText = (std.am*)((byte*)self + 88);
        sbyte* hostB;
        if (16u <= *(uint*)((byte*)hostBText + 20))
          hostB = (sbyte*)*(int*)hostBText;
        else
          hostB = (sbyte*)hostBText;
        std.am* hostAText = (std.am*)((byte*)self + 64);
        sbyte* hostA;
        if (16u <= *(uint*)((byte*)hostAText + 20))
          hostA = (sbyte*)*(int*)hostAText;
        else
          hostA = (sbyte*)hostAText;
        std.am* lotNameText = (std.am*)((byte*)self + 40);
        sbyte* lotName;
        if (16u <= *(uint*)((byte*)lotNameText + 20))
          lotName = (sbyte*)*(int*)lotNameText;
        else
          lotName = (sbyte*)lotNameText;
        // The host database comes from the import database stored at offset 0 of the manager; the
        // hosts are passed A to E even though they were read in reverse.
        result = GetLotsInfoCond
               (
                 GetHostsRecDb((NM_QPDB_F3.DbQlpfCore*)*(int*)self),
                 lotName,
                 hostA,
                 hostB,
                 hostC,
                 hostD,
                 hostE,
                 (long*)((byte*)self + 16),
                 (std.am*)((byte*)self + 184)
               );
        // On success, flag byte 1 of the lot record is set, so a later call skips the lookup; a
        // failure leaves the record active, so the lookup runs again next time.
        if (result == 0)
          *((byte*)self + 9) = 1;
      }
      // With reset, the lot record is cleared whether or not the lookup ran or succeeded.
      if (reset)
        IntRecLotClear((NM_QPPORT_F3.IntRecMgr.IntRecLot*)((byte*)self + 8));
      return result;
    }

    /// <summary>
    /// Takes the 64-bit value at offset 16, where IntRecMgrSetLots stores its lookup result,
    /// together with the text at offset 248 of the record at offset 232, and writes its 64-bit
    /// result to offset 240.
    /// </summary>
    internal static unsafe int IntRecMgrSetLotsOfSmpl(NM_QPPORT_F3.IntRecMgr* self, [MarshalAs(UnmanagedType.U1)] bool reset) {
      int result = 0;
      NM_QPPORT_F3.IntRecMgr.IntRecBase* smplRec = (NM_QPPORT_F3.IntRecMgr.IntRecBase*)((byte*)self + 232);
      // Runs only when both flag bytes of the record at offset 232 are 0.
      if (*(byte*)smplRec == 0 && *((byte*)smplRec + 1) == 0)
      {
        std.am* samplingText = (std.am*)((byte*)self + 248);
        sbyte* sampling;
        if (16u <= *(uint*)((byte*)samplingText + 20))
          sampling = (sbyte*)*(int*)samplingText;
        else
          sampling = (sbyte*)samplingText;
        // After this call, flag byte 1 of the record at 232 is set whatever the status, so unlike
        // IntRecMgrSetLots a failed lookup is not repeated on the next call.
        result = GetLotsInfoCondSampling
               (
                 GetLotsRecDb((NM_QPDB_F3.DbQlpfCore*)*(int*)self),
                 *(long*)((byte*)self + 16),
                 sampling,
                 (long*)((byte*)self + 240)
               );
        *((byte*)self + 233) = 1;
      }
      // With reset, the record at 232 is cleared through IntRecLabClear; otherwise, when the
      // status is 0 (including when no lookup ran), the record at 472 is cleared through
      // IntRecSmplClear.
      if (reset)
        IntRecLabClear((NM_QPPORT_F3.IntRecMgr.IntRecLab*)((byte*)self + 232));
      else if (result == 0)
        IntRecSmplClear((NM_QPPORT_F3.IntRecMgr.IntRecSmpl*)((byte*)self + 472));
      return result;
    }
}
