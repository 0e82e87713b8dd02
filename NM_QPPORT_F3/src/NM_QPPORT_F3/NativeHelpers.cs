using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NM_QPPORT_F3 {

	internal static unsafe class NativeHelpers
	{
		private static Dictionary<int, IntPtr>	_versions = new Dictionary<int, IntPtr>();

		/// <summary>
		/// The text of a port file's root version attribute for version ver, "2" for version 2. The
		/// native string stays valid for the life of the library.
		/// </summary>
		public static sbyte* portFileVersion(int ver)
		{
			IntPtr p;
			if (!_versions.TryGetValue(ver, out p)) {
				p = Marshal.StringToHGlobalAnsi(ver.ToString());
				_versions[ver] = p;
			}
			return (sbyte*)p;
		}
	}

	/// <summary>
	/// A native std::string and std::vector of them, the types of ExportShell's column names and
	/// samples table name, which the port-file code leaves unused.
	/// </summary>
	internal struct StdString
	{
	}

	internal struct StdStringVector
	{
	}

	/// <summary>
	/// The recently imported (lot, lab) keys, in native memory: the vector of keys (their block
	/// and count) and after it, at offset 12, the room the block has.
	/// </summary>
	internal unsafe struct CimportedStatus
	{
		internal NM_QPDB_F3.KbLabHead*		_keys;
		internal int						_nKeys;
		internal int						_nRoom;

		internal void add(long kbLot, long kbLab)
		{
			if (_nKeys == _nRoom) {
				int nRoom = _nRoom == 0 ? 16 : 2 * _nRoom;
				NM_QPDB_F3.KbLabHead* keys = (NM_QPDB_F3.KbLabHead*)Module1.NativeNew((uint)(nRoom * sizeof(NM_QPDB_F3.KbLabHead)));
				for (int i = 0; i < _nKeys; ++i) {
					keys[i] = _keys[i];
				}
				if (_keys != null) {
					Module1.NativeDelete(_keys);
				}
				_keys = keys;
				_nRoom = nRoom;
			}
			_keys[_nKeys].kb_lot = kbLot;
			_keys[_nKeys].kb_lab = kbLab;
			++_nKeys;
		}
	}
}
