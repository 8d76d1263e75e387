public partial class ShimCanvas : System.Windows.Controls.Canvas, System.IDisposable
{
	// Create a DependencyProperty for the dynamic ColumnIndex Index property
	public static readonly System.Windows.DependencyProperty ColumnIndexProperty = System.Windows.DependencyProperty.Register("ColumnIndex", typeof(int), typeof(ShimCanvas), new System.Windows.FrameworkPropertyMetadata(-1, System.Windows.FrameworkPropertyMetadataOptions.AffectsRender));

	// Create a DependencyProperty for the dynamic DataVersion property
	public static readonly System.Windows.DependencyProperty DataVersionProperty = System.Windows.DependencyProperty.Register("DataVersion", typeof(string), typeof(ShimCanvas), new System.Windows.PropertyMetadata("", new System.Windows.PropertyChangedCallback(static_ColumnValueVersionChanged)));

	protected readonly DesktopInterop.WeakCanvasView mWeakView = new DesktopInterop.WeakCanvasView();

	private void BeforeDestruction()
	{
		AfterDestruction();
	}

	private void AfterDestruction()
	{
	}

	/// <summary>
	/// CLR wrapper over ColumnIndexProperty; WPF bindings and XAML call GetValue and SetValue
	/// directly, so logic added to this getter or setter would be skipped. The default is -1, and
	/// because the metadata sets AffectsRender, each change invalidates rendering.
	/// </summary>
	public int ColumnIndex
	{
		get
		{
			return (int)this.GetValue(ColumnIndexProperty);
		}
		set
		{
			this.SetValue(ColumnIndexProperty, value);
		}
	}

	/// <summary>
	/// Registered as the change callback of DataVersionProperty, so WPF calls it whenever
	/// DataVersion changes; its body performs no work.
	/// </summary>
	public static void static_ColumnValueVersionChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs args)
	{
	}

	/// <summary>
	/// Defaults to the empty string; assigning a value different from the current one raises
	/// static_ColumnValueVersionChanged.
	/// </summary>
	public string DataVersion
	{
		get
		{
			return (string)this.GetValue(DataVersionProperty);
		}
		set
		{
			this.SetValue(DataVersionProperty, value);
		}
	}

	protected override void OnInitialized(System.EventArgs e)
	{
		base.OnInitialized(e);
		// Setting Height here overrides any Height given in markup, because Initialized follows
		// the application of XAML attributes; LoadCellView then runs with this height already in
		// place.
		this.Height = 20;
		LoadCellView();
	}

	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
	{
		// The canvas view guard is disposed only on this path, after BeforeDestruction, even if
		// that throws.
		if (disposing)
		{
			try
			{
				BeforeDestruction();
			}
			finally
			{
				((System.IDisposable)mWeakView).Dispose();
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
