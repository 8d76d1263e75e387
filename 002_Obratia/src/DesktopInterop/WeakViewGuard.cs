/*
 * Owns at most one native view pointer and releases it through Module1.DeleteWithFlag; DSysPopup
 * disposes one whenever it is disposed.
 */
namespace DesktopInterop;

public class WeakViewGuard : System.IDisposable
{
	private unsafe NativeLayouts.NativeWeakView* mWeakPtr;

	public unsafe WeakViewGuard()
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
			Module1.DeleteWithFlag(mWeakPtr, 1u);
			// Clearing the field after release means a second Dispose call cannot delete the same
			// view again.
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
