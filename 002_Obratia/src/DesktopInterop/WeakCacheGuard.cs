/*
 * Owns at most one native source pointer and releases it through Module1.DeleteListWithFlag;
 * DSysListView and MyDataTable each hold one and dispose it as the last step of their
 * Dispose(true).
 */
namespace DesktopInterop;

public class WeakCacheGuard : System.IDisposable
{
	private unsafe NativeLayouts.NativeWeakSource* mWeakPtr;

	public unsafe WeakCacheGuard()
	{
		mWeakPtr = null;
	}

	private void ReleaseManaged()
	{
		ReleaseNative();
	}

	private unsafe void ReleaseNative()
	{
		if (mWeakPtr != null)
		{
			Module1.DeleteListWithFlag(mWeakPtr, 1u);
			// Nulling the pointer makes repeated Dispose calls no-ops instead of a second release.
			mWeakPtr = null;
		}
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseManaged();
		}
		else
		{
			ReleaseNative();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}
}
