/*
 * Disposable proxy holding an owner object and a save-file dialog; disposing runs Release first,
 * then disposes the owner.
 */
using DAK;
using Microsoft.Win32;
namespace k
{
	internal class DFilePanelProxy : global::System.IDisposable
	{
		private readonly bef mOwner;

		private SaveFileDialog mDlg;

		public void Release()
		{
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					Release();
				}
				finally
				{
					// Placed in finally so the owner is still disposed even when Release throws.
					mOwner.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}
	}
}
