/*
 * Disposes mOwner through the standard dispose pattern, running this proxy's own cleanup first.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Windows;

namespace k {
	internal class DFilePanelProxy : IDisposable
	{
		private readonly DAK.blr mOwner;
		private Microsoft.Win32.SaveFileDialog mDlg;

		public void ReleaseResources()
		{
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				// The finally block still disposes mOwner if ReleaseResources throws.
				try
				{
					ReleaseResources();
				}
				finally
				{
					((IDisposable)mOwner).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Dispose(true) has already done the cleanup, so the finalizer does not need to run.
			GC.SuppressFinalize(this);
		}
	}
}
