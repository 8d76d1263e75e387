/*
 * Explicit disposal runs a release hook, then disposes the owner object, which happens even if the
 * hook throws.
 */
using System;
using Microsoft.Win32;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace m
{
	internal class DFilePanelProxy : IDisposable
	{
		readonly DAK.bfp mOwner;
		SaveFileDialog mDlg;

		public void ReleaseResources()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With false nothing is done; only the public Dispose passes true.
			if (disposing)
			{
				// The finally block disposes mOwner even when ReleaseResources throws.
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
			GC.SuppressFinalize(this);
		}
	}
}
