namespace DesktopInterop;

/// <summary>
/// The view that a ShimCanvas disposes with itself; it holds nothing of its own to release.
/// </summary>
public class WeakCanvasView : System.IDisposable
{
	public void Dispose()
	{
	}
}
