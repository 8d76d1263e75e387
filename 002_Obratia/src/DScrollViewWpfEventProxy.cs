/// <summary>
/// Wraps a ScrollViewHost and ties its lifetime to this object: Dispose() disposes the host, and
/// the finally block still disposes it if ReleaseManagedState throws.
/// </summary>
public class DScrollViewWpfEventProxy : System.IDisposable
{
	private readonly DesktopInterop.ScrollViewHost mOwner = new DesktopInterop.ScrollViewHost();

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
