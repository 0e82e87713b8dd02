/*
 * Manages a shared native record of imported keys in Module1.importedStatus through a lazily
 * created singleton handed out by get(). clear() empties the keys and sortkeys() sorts them, while
 * rel(), also reached by Dispose(true), destructs and frees the record and resets the singleton.
 */
using System.Runtime.InteropServices;

namespace NM_QPPORT_F3
{
    public class RecentlyImportedSmplSets : System.IDisposable
    {
        private static bool _isConstructed = false;
        private static RecentlyImportedSmplSets _this = null;
        private unsafe CimportedStatus* _sslist;

        public static RecentlyImportedSmplSets get()
        {
            if (!_isConstructed)
            {
                _this = new RecentlyImportedSmplSets();
                _isConstructed = true;
            }
            return _this;
        }

        private void ReleaseInstance()
        {
            rel();
        }

        public unsafe void clear()
        {
            // Dereferences Module1.importedStatus directly, so the record must not yet be released
            // by rel().
            Module1.ImportedKeysClear(Module1.importedStatus);
            Module1.importedStatus->_nRoom = 0;
        }

        public unsafe void rel()
        {
            if (Module1.importedStatus != null)
            {
                // The field is nulled only after delete, so a second rel() sees null and skips the
                // release.
                Module1.CimportedStatusDestruct(Module1.importedStatus);
                Module1.delete(Module1.importedStatus);
                Module1.importedStatus = null;
            }
            // The singleton is reset even when the record was already null, so the next get()
            // makes a new wrapper.
            _isConstructed = false;
            _this = null;
        }

        public unsafe void sortkeys()
        {
            Module1.ImportedKeysSort(Module1.importedStatus);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseInstance();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
