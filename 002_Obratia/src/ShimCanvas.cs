public partial class ShimCanvas
{
	/// <summary>
	/// OnInitialized calls this once the height is set. The cell's view for ColumnIndex is drawn by
	/// the native table view, which the canvas only hosts, so there is nothing to load here.
	/// </summary>
	private void LoadCellView()
	{
	}
}
