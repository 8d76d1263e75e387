/// <summary>
/// Extends DataTable with a WeakCacheGuard; Dispose(true) runs BeforeDestruction, then the base
/// DataTable disposal, then the guard, each in a finally so a throwing step does not skip the later
/// ones, while Dispose(false) runs only AfterDestruction and base.Dispose(false).
/// </summary>
public class MyDataTable : System.Data.DataTable
{
	public readonly DesktopInterop.WeakCacheGuard mOwner = new DesktopInterop.WeakCacheGuard();

	private void BeforeDestruction()
	{
		AfterDestruction();
	}

	private void AfterDestruction()
	{
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				BeforeDestruction();
			}
			finally
			{
				try
				{
					base.Dispose(true);
				}
				finally
				{
					((System.IDisposable)mOwner).Dispose();
				}
			}
		}
		else
		{
			try
			{
				AfterDestruction();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
