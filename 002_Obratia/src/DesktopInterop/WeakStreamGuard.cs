/*
 * Owns at most one native cell pointer and releases it through Module1.ReleasePathBlock;
 * DSysPathPopup disposes one whenever it is disposed.
 */
namespace DesktopInterop;

public class WeakStreamGuard : System.IDisposable
{
	private unsafe NativeLayouts.NativeWeakCell* mWeakPtr;

	public unsafe WeakStreamGuard()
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
			Module1.ReleasePathBlock(mWeakPtr, 1u);
			// Clearing the field after release means a second Dispose call cannot release the same
			// block again.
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
