/*
 * Implements the dispose pattern for a wrapper: explicit disposal runs CleanUp, then disposes the
 * held owner.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace m {
	class DFilePanelProxy : IDisposable {
		private readonly DAK.bpi mOwner;

		private SaveFileDialog mDlg;
		public void CleanUp()
		{
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal runs this; the finally disposes mOwner even if CleanUp
			// throws.
			if (disposing)
			try {
				CleanUp();
			} finally {
				((IDisposable)mOwner).Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
