/*
 * Runs the dispose pattern: the public Dispose takes the disposing path, then suppresses
 * finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using Microsoft.Win32;

namespace k
{
	internal class DFilePanelProxy : IDisposable
	{
		public void ReleaseDialog()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.ReleaseDialog();
				}
				finally
				{
					// In a finally block, so mOwner is disposed even if ReleaseDialog throws.
					this.mOwner.Dispose();
				}
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private readonly DAK.bmx mOwner;

		private SaveFileDialog mDlg;
	}
}
