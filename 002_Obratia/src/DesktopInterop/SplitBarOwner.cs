namespace DesktopInterop;

/// <summary>
/// The owner that a DSysSplitBarView disposes with itself; it holds nothing of its own to release.
/// </summary>
public class SplitBarOwner : System.IDisposable
{
	public void Dispose()
	{
	}
}
