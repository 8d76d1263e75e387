/*
 * Holds a SaveFileDialog and an owner object; Dispose calls Release and then, through finally,
 * disposes the owner even if Release throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.Win32;

namespace n
{
	internal class DFilePanelProxy : IDisposable
	{
		private readonly DAK.bfk mOwner;

		private SaveFileDialog mDlg;

		public void Release()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false, nothing is released.
			if (disposing)
			{
				try
				{
					Release();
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
