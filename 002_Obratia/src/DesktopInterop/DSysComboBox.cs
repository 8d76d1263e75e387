/*
 * Gives a ComboBox subclass a WeakNodeGuard whose Dispose releases its native combo block;
 * disposing the combo box disposes the guard through a finally block, even if ReleaseManagedState
 * throws.
 */
namespace DesktopInterop;

public class DSysComboBox : System.Windows.Controls.ComboBox, System.IDisposable
{
	public readonly WeakNodeGuard mOwner = new WeakNodeGuard();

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
