namespace DesktopInterop;

/// <summary>
/// The owner that a DScrollViewWpfEventProxy disposes with itself; it holds nothing of its own to release.
/// </summary>
public class ScrollViewHost : System.IDisposable
{
	public void Dispose()
	{
	}
}
