namespace DesktopInterop;

public partial class DSysListView
{
	/// <summary>
	/// WindowAttached subscribes this to the SizeChanged of the list's scroll viewer. The list keeps
	/// no layout of its own to redo; the columns and rows are the native table view's.
	/// </summary>
	public void OnSizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
	{
	}
}
