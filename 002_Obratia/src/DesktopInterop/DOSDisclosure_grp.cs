/*
 * Pairs an Expander subclass with a guard object that owns one native pointer; disposing the
 * control disposes the guard, which hands the pointer to Module1.ReleasePointerBlock when it is
 * set.
 */
namespace DesktopInterop;

public class WeakTableGuard : System.IDisposable
{
	private unsafe NativeLayouts.NativeWeakNode* mWeakPtr;

	public unsafe WeakTableGuard()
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
			Module1.ReleasePointerBlock(mWeakPtr, 1u);
			// Clearing the pointer after release makes repeated Dispose calls a no-op rather than
			// releasing the same block twice.
			mWeakPtr = null;
		}
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// Both branches end in ReleaseNative, because ReleaseManaged only forwards to it, so the
		// block is released whatever disposing is.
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

public class DOSDisclosure : System.Windows.Controls.Expander, System.IDisposable
{
	public bool mHasNineGrid;
	public System.Windows.Thickness mNineGrid;
	public readonly WeakTableGuard mOwner = new WeakTableGuard();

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
