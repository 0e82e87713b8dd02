using System.Runtime.InteropServices;

namespace NM_QPPORT_F3
{
    public class RecentlyImportedSmplSets : System.IDisposable
    {
        private static bool _iscst = false;
        private static RecentlyImportedSmplSets _this = null;
        private unsafe CimportedStatus* _sslist;

        public static RecentlyImportedSmplSets get()
        {
            if (!_iscst)
            {
                _this = new RecentlyImportedSmplSets();
                _iscst = true;
            }
            return _this;
        }

        private void ReleaseInstance()
        {
            rel();
        }

        public unsafe void clear()
        {
            var s = Module1.uw;
            Module1.azx(Module1.uw);
            *(int*)((byte*)s + 12) = 0;
        }

        public unsafe void rel()
        {
            if (Module1.uw != null)
            {
                var s = Module1.uw;
                // The pointer is copied to s first, and the field is nulled only after delete, so
                // a second rel() sees null and skips the release.
                Module1.bae(Module1.uw);
                Module1.delete(s);
                Module1.uw = null;
            }
            // Clearing the shared instance makes the next get() build a new one.
            _iscst = false;
            _this = null;
        }

        public unsafe void sortkeys()
        {
            Module1.azl(Module1.uw);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Native storage is freed only on an explicit Dispose; with disposing false
                // nothing is released.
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
