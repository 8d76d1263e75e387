namespace DAK;

/// <summary>
/// The owner that m.DFilePanelProxy disposes with itself; it holds nothing of its own to release.
/// </summary>
internal class bqk : System.IDisposable
{
	public void Dispose()
	{
	}
}
