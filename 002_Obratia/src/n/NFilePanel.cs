namespace n;

/// <summary>
/// The owner that n.DFilePanelProxy disposes with itself; it holds nothing of its own to release.
/// </summary>
internal class NFilePanel : System.IDisposable
{
	public void Dispose()
	{
	}
}
