using System;
using System.Runtime.InteropServices;
using DAK;
using Microsoft.Win32;

namespace k
{
    /// <summary>
    /// Cleanup runs through the protected virtual Dispose(bool), so a derived class can override it
    /// and add its own steps.
    /// </summary>
    internal class DFilePanelProxy : IDisposable
    {
        private readonly bnh mOwner = new bnh();

        private SaveFileDialog mDlg;
        
        public void ReleaseResources()
        {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing is false, nothing is released and mOwner is left alone.
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    // This sits in finally, so mOwner is disposed even if ReleaseResources throws.
                    mOwner.Dispose();
                }
                return;
            }
        }
        
        
        public void Dispose()
        {
            this.Dispose(true);
            // Cleanup has already run, so the runtime is told not to finalize this object.
            GC.SuppressFinalize(this);
        }
    }
}
