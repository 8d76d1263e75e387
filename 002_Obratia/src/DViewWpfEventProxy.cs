/*
 * Wraps an unmanaged owner pointer and releases it through Module1 when disposed; DynamicCast
 * returns null for objects that are not this proxy.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using std;

public class DViewWpfEventProxy : IDisposable
{
	private unsafe azf* mOwner;

	public DragEventArgs DropArgs;

	public static DViewWpfEventProxy DynamicCast(object obj)
	{
		DViewWpfEventProxy proxy = obj as DViewWpfEventProxy;
		return proxy;
	}

	private unsafe void DeleteOwner()
	{
		azf* owner = mOwner;
		if (owner != null)
		{
			// Cleared before the release call so that a repeated Dispose finds null and never
			// releases the same pointer twice.
			mOwner = null;
			Module1.ReleaseViewProxyOwner(owner, 1u);
		}
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
	{
		if (A_0)
		{
			DeleteOwner();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
