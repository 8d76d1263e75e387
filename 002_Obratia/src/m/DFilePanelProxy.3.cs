/*
 * Wraps a disposable owner; Dispose runs ReleaseResources, then disposes the owner even if that
 * call throws.
 */
using System;

namespace m
{
	internal class DFilePanelProxy : IDisposable
	{
		private readonly DAK.bef mOwner;

		private Microsoft.Win32.SaveFileDialog mDlg;

		public void ReleaseResources()
		{
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// When disposing is false, mOwner is left untouched.
			if (disposing)
			{
				// The finally block still reaches mOwner if ReleaseResources throws.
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
			// Finalization is skipped because cleanup has already run.
			GC.SuppressFinalize(this);
		}
	}
}
