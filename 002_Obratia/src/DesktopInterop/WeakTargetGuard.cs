/*
 * Owns at most one native container handle pointer; both dispose paths reach ReleaseNative, which
 * frees it through Module1.FreeWithOptionalDelete when it is non-null.
 */
namespace DesktopInterop;

public class WeakTargetGuard : System.IDisposable
{
	private unsafe NativeLayouts.ContainerHandle* mWeakPtr;

	public unsafe WeakTargetGuard()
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
			Module1.FreeWithOptionalDelete(mWeakPtr, 1u);
			// Clearing the field after release means a second Dispose call cannot free the same
			// handle again.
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
