using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

namespace NM_QPPORT_F3 {

	/// <summary>
	/// The native half of ImportShell, in native memory from create to destroy: the database it
	/// imports into, the import database's manager, the home labs and the merge candidates that
	/// prepare builds for apply.
	/// </summary>
	internal unsafe struct ImportShellSub
	{
		internal NM_QPDB_F3.DbQlpfMain*		_db;
		internal IntDbMgr					_intmgr;
		private sbyte**						_aszHomeLabs;
		private IntPtr						_cands;

		public static ImportShellSub* create()
		{
			ImportShellSub* sub = (ImportShellSub*)Module1.NativeNew((uint)sizeof(ImportShellSub));
			*sub = default(ImportShellSub);
			return sub;
		}

		public static void destroy(ImportShellSub* sub)
		{
			sub->setCands(null);
			Module1.NativeDelete(sub);
		}

		/// <summary>
		/// Keeps the pointer only: the array of names ends with a null and must outlive the import.
		/// </summary>
		public void setHomeLabs(sbyte** aszHomeLabs)
		{
			_aszHomeLabs = aszHomeLabs;
		}

		public string[] getHomeLabs()
		{
			if (_aszHomeLabs == null) {
				return null;
			}
			List<string> names = new List<string>();
			for (sbyte** psz = _aszHomeLabs; *psz != null; ++psz) {
				names.Add(new string(*psz));
			}
			return names.ToArray();
		}

		public List<MergeCandLot_s> getCands()
		{
			return (List<MergeCandLot_s>)GCHandle.FromIntPtr(_cands).Target;
		}

		public void setCands(List<MergeCandLot_s> cands)
		{
			if (_cands != IntPtr.Zero) {
				GCHandle.FromIntPtr(_cands).Free();
			}
			_cands = cands == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(cands));
		}

		/// <summary>
		/// Reads, prepares and applies the port file szPath; a file that does not parse gives -1.
		/// </summary>
		public int process(sbyte* szPath)
		{
			fixed (ImportShellSub* self = &this) {
				try {
					return Module1.ImportShellSubProcess(self, szPath);
				}
				catch (XmlException) {
					return -1;
				}
			}
		}
	}

	/// <summary>
	/// Makes the import database on the shell of the database imported into, and frees it.
	/// </summary>
	internal unsafe struct IntDbMgr
	{
		public int ini(NM_QPDB_F3.SqliteShell* sqlite)
		{
			fixed (IntDbMgr* self = &this) {
				return Module1.IntDbMgrIni(self, sqlite);
			}
		}

		public void rel()
		{
			fixed (IntDbMgr* self = &this) {
				Module1.IntDbMgrClear(self);
			}
		}
	}
}
