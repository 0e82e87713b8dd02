/*
 * Unsafe entry points that take untyped pointers, cast them to the database core and lab head
 * types, and pass them on to ini and run.
 */
namespace NM_QPPORT_F3 {

	public unsafe partial class ExportShell
	{
		private NM_QPDB_F3.DbQlpfCore*		_db;
		private StdStringVector*			_vColnames;
		private StdString*					_scNameTblSmpls;
		private long						_kb_lot;
		private int							_nProps;
		private PortOut						_out;
		private string[]					_aTstrslts;

		public ExportShell()
		{
		}

		public int iniVP(void* VpDbQlpf, int ver, sbyte* szdir)
		{
			return ini((NM_QPDB_F3.DbQlpfCore*)VpDbQlpf, ver, szdir);
		}

		public int runVP(void* aLabs)
		{
			return run((NM_QPDB_F3.KbLabHead*)aLabs);
		}
	}
}
