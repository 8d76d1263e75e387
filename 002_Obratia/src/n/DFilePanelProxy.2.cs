/*
 * Holds a SaveFileDialog and an owner object, and disposing the proxy also disposes that owner.
 * Dispose() runs Dispose(true) and then stops finalization.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Timers;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using DAK;
using Microsoft.Win32;

namespace n
{
    internal class DFilePanelProxy : IDisposable
    {
        public void Cleanup()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false, nothing is released.
            if (disposing)
            {
                // The finally block disposes mOwner even if Cleanup throws.
                try
                {
                    this.Cleanup();
                }
                finally
                {
                    ((IDisposable)this.mOwner).Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Released in Dispose(true) through an IDisposable cast.
        /// </summary>
        private readonly DAK.bnz mOwner;

        private SaveFileDialog mDlg;
    }
}
