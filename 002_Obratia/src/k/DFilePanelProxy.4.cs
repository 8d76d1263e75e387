/*
 * Couples a save-file dialog field with an owner object so both lifetimes end through IDisposable;
 * Dispose() forwards to the protected overload with true and then suppresses finalization.
 */
using System.Windows;
using Microsoft.Win32;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace k
{
    internal class DFilePanelProxy : System.IDisposable
    {
        private readonly DAK.bgx mOwner;
        private SaveFileDialog mDlg;

        // Methods
        public void ReleaseResources()
        {
            return;
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing) {
                // The finally block makes sure the owner is disposed even when ReleaseResources
                // throws.
                try {
                    this.ReleaseResources();
                }
                finally {
                    ((System.IDisposable)mOwner).Dispose();
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
