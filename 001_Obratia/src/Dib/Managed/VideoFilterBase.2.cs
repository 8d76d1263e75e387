/*
 * Binds a native CVideoFilter pointer to a MediaFilter: the constructor stores it typed and passes
 * it to the base as CMediaFilter*, and the parameterless constructor stores null.
 */
namespace Obratia.Dib.Managed
{
	public abstract class VideoFilterBase : CodeBook.MediaFilter
	{
		// Fields
		protected unsafe CVideoFilter* NativeVideoFilter2;

		// Methods
		unsafe public VideoFilterBase(CVideoFilter* @object) : base((CMediaFilter*)@object)
		{
			bool flag = false;
			try
			{
				this.NativeVideoFilter2 = @object;
				flag = true;
			}
			finally
			{
				if (!flag) 
				{
					base.Dispose(true);
				}
			}
		}
		public unsafe VideoFilterBase()
		{
			bool flag = false;
			try
			{
				this.NativeVideoFilter2 = null;
				flag = true;
			}
			finally
			{
				if (!flag) 
				{
					base.Dispose(true);
				}
			}
		}

		private unsafe void ReleaseNativeVideoFilter() 
		{
			this.NativeVideoFilter2 = null;
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool A_0)
		{
			// The disposing path nulls the typed field, with base.Dispose(true) in finally so it
			// runs regardless.
			if (A_0)
			{
				try
				{
					this.NativeVideoFilter2 = null;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
