/*
 * Pairs a save-file dialog field with an owner object that is disposed together with the proxy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using DAK;
using m;
using Microsoft.Win32;
using bqk = DAK.bqk;

namespace m
{
	internal class DFilePanelProxy : IDisposable
	{
		public void ReleaseDialog()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure mOwner is disposed even if ReleaseDialog throws.
				try
				{
					ReleaseDialog();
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

		/// <summary>
		/// Created along with the proxy and disposed only when Dispose(true) runs.
		/// </summary>
		private readonly bqk mOwner = new bqk();

		private SaveFileDialog mDlg;
	}
}
