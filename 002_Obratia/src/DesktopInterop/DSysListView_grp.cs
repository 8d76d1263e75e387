/*
 * Extends ListView with a grid view, a data table and a WeakCacheGuard; it hooks the inner
 * ScrollViewer's size changes and, on disposal, runs the teardown hooks before disposing the
 * guard.
 */
namespace DesktopInterop;

public partial class DSysListView : System.Windows.Controls.ListView, System.IDisposable
{
	public readonly WeakCacheGuard mOwner = new WeakCacheGuard();
	public System.Windows.Controls.GridView mGridView;
	public MyDataTable mData;

	private void BeforeDestruction()
	{
		AfterDestruction();
	}

	private void AfterDestruction()
	{
	}

	public void WindowAttached()
	{
		System.Windows.Controls.ScrollViewer scrollViewer = null;
		scrollViewer = Module1.FindScrollViewer(this);
		// If no ScrollViewer is found nothing is hooked; each successful call adds another
		// OnSizeChanged subscription, so calling twice makes the handler run twice per size
		// change.
		if ((object)scrollViewer != null)
		{
			scrollViewer.SizeChanged += new System.Windows.SizeChangedEventHandler(OnSizeChanged);
		}
		System.GC.KeepAlive(this);
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// AfterDestruction runs whatever disposing is, either through BeforeDestruction here or
		// directly in the else branch.
		if (disposing)
		{
			try
			{
				BeforeDestruction();
			}
			finally
			{
				((System.IDisposable)mOwner).Dispose();
			}
		}
		else
		{
			AfterDestruction();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}
}
