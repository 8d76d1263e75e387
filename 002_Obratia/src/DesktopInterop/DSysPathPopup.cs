/*
 * A ComboBox subclass that clears its selection in OnDropDownOpened and, on disposal, disposes a
 * WeakStreamGuard holding a native path block.
 */
namespace DesktopInterop;

public class DSysPathPopup : System.Windows.Controls.ComboBox, System.IDisposable
{
	public readonly WeakStreamGuard mOwner = new WeakStreamGuard();

	public void OnDropDownOpened(object sender, System.EventArgs e)
	{
		// An index of -1 means no item is selected, so each opening of the drop-down starts with
		// nothing chosen.
		this.SelectedIndex = -1;
	}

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
