/*
 * Owns a natively allocated import object for the life of the shell. ini attaches a database and
 * hands its SQLite shell to the import's _intmgr, and setHomeLabs and process then run against
 * that object. rel releases _intmgr, while Dispose frees the object itself.
 */
using System;

namespace NM_QPPORT_F3 {

	public unsafe class ImportShell : IDisposable
	{
		private ImportShellSub*				_import;

		public ImportShell()
		{
			_import = ImportShellSub.create();
		}

		/// <summary>
		/// Nulling the pointer makes a second Dispose do nothing.
		/// </summary>
		private void releaseImport()
		{
			if (_import != null) {
				ImportShellSub.destroy(_import);
				_import = null;
			}
		}

		public int iniVP(void* pDb)
		{
			return ini((NM_QPDB_F3.DbQlpfMain*)pDb);
		}

		public int ini(NM_QPDB_F3.DbQlpfMain* db)
		{
			_import->_db = db;

			NM_QPDB_F3.SqliteShell* sqlite = ((NM_QPDB_F3.DbQlpfCore*)db)->getSqliteShell();
			return _import->_intmgr.ini(sqlite);
		}

		public void rel()
		{
			_import->_intmgr.rel();
		}

		public void setHomeLabs(sbyte** aszHomeLabs)
		{
			_import->setHomeLabs(aszHomeLabs);
		}

		public int process(sbyte* szPath)
		{
			return _import->process(szPath);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing) {
				releaseImport();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
