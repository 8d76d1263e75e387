/*
 * Gives a ComboBox subclass a WeakViewGuard that releases a native view block; disposing the
 * control disposes the guard in a finally block, so a throwing ReleaseManagedState cannot skip it.
 */
namespace DesktopInterop;

public class DSysPopup : System.Windows.Controls.ComboBox, System.IDisposable
{
	public readonly WeakViewGuard mOwner = new WeakViewGuard();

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
