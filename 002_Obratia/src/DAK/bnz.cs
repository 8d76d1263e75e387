namespace DAK;

/// <summary>
/// The owner that n.DFilePanelProxy disposes with itself; it holds nothing of its own to release.
/// </summary>
internal class bnz : System.IDisposable
{
	public void Dispose()
	{
	}
}
