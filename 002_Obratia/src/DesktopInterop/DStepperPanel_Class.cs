/*
 * Gives a StackPanel subclass a guard that owns one native pointer; disposing the panel disposes
 * the guard, which passes the pointer to Module1.ReleaseStepperBlock when it is non-null.
 */
namespace DesktopInterop;

public class WeakBufferGuard : System.IDisposable
{
	private unsafe NativeLayouts.NativeWeakStream* mWeakPtr;

	public unsafe WeakBufferGuard()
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
			Module1.ReleaseStepperBlock(mWeakPtr, 1u);
			// Nulling the field after release turns repeat Dispose calls into no-ops rather than a
			// second release of the same block.
			mWeakPtr = null;
		}
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// Either value of disposing leads to ReleaseNative, because ReleaseManaged only forwards
		// to it.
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

public class DStepperPanel : System.Windows.Controls.StackPanel, System.IDisposable
{
	public readonly WeakBufferGuard mOwner = new WeakBufferGuard();

	public void ReleaseManagedState()
	{
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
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
