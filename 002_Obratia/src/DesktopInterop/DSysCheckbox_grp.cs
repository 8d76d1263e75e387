/*
 * Gives a CheckBox subclass a guard that owns one native pointer; disposing the checkbox disposes
 * the guard, which passes the pointer to Module1.DestroyCheckboxAt when it is non-null.
 */
namespace DesktopInterop;

public class WeakRefGuard : System.IDisposable
{
	private unsafe NativeLayouts.NativeWeakTarget* mWeakPtr;

	public unsafe WeakRefGuard()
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
			Module1.DestroyCheckboxAt(mWeakPtr, 1u);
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

public class DSysCheckbox : System.Windows.Controls.CheckBox, System.IDisposable
{
	public readonly WeakRefGuard mOwner = new WeakRefGuard();

	public void ReleaseManagedState()
	{
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// The guard sits in finally, so it is disposed even if ReleaseManagedState throws.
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
