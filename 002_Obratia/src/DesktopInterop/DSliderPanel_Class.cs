/*
 * Gives a Slider subclass a guard that owns one native pointer; disposing the slider disposes the
 * guard, which passes the pointer to Module1.ReleaseSliderBlock when it is non-null.
 */
namespace DesktopInterop;

public class WeakCursorGuard : System.IDisposable
{
	private unsafe NativeLayouts.NativeWeakBuffer* mWeakPtr;

	public unsafe WeakCursorGuard()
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
			Module1.ReleaseSliderBlock(mWeakPtr, 1u);
			// Nulling the field after release turns repeat Dispose calls into no-ops rather than a
			// second release of the same block.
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

public class DSliderPanel : System.Windows.Controls.Slider, System.IDisposable
{
	public readonly WeakCursorGuard mOwner = new WeakCursorGuard();

	public void ReleaseManagedState()
	{
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// The guard is disposed in finally, so ReleaseManagedState throwing does not leave the
			// native block held.
			try
			{
				ReleaseManagedState();
			}
			finally
			{
				((System.IDisposable)mOwner).Dispose();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}
}
