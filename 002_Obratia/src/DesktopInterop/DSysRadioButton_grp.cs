/*
 * Gives a RadioButton subclass a guard that owns one native pointer; disposing the button disposes
 * the guard, which passes the pointer to Module1.ReleaseRadioBlock when it is non-null.
 */
namespace DesktopInterop;

public class WeakHandleGuard : System.IDisposable
{
	private unsafe NativeLayouts.NativeWeakCursor* mWeakPtr;

	public unsafe WeakHandleGuard()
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
			Module1.ReleaseRadioBlock(mWeakPtr, 1u);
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

public class DSysRadioButton : System.Windows.Controls.RadioButton, System.IDisposable
{
	public readonly WeakHandleGuard mOwner = new WeakHandleGuard();

	public void ReleaseManagedState()
	{
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// The guard is disposed in finally, so it runs even if ReleaseManagedState throws.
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
