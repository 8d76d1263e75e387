namespace k;

/// <summary>
/// The owner that k.DFilePanelProxy disposes with itself; it holds nothing of its own to release.
/// Declared in k, where the global native struct bnh would otherwise win over `using DAK`.
/// </summary>
internal class bnh : System.IDisposable
{
	public void Dispose()
	{
	}
}
