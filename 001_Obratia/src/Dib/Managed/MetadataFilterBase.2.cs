/*
 * Wraps a native CMetadataFilter pointer as a MediaFilter, storing it typed beside the
 * CMediaFilter* passed to the base constructor. Dispose(true) clears that field and then disposes
 * the base even if clearing threw.
 */
namespace Obratia.Dib.Managed
{
	public abstract class MetadataFilterBase : CodeBook.MediaFilter
	{
		// Fields
		protected unsafe CMetadataFilter* NativeMetadataFilter2;

		// Methods
		unsafe public MetadataFilterBase(CMetadataFilter* @object) : base((CMediaFilter*)@object)
		{
			bool flag = false;
			try
			{
				this.NativeMetadataFilter2 = @object;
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
		public unsafe MetadataFilterBase()
		{
			bool flag = false;
			try
			{
				this.NativeMetadataFilter2 = null;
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

		private unsafe void ReleaseNativeMetadataFilter()
		{
			this.NativeMetadataFilter2 = null;
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool A_0)
		{
			// Only the disposing path clears the typed pointer; the finalizer path forwards false
			// untouched.
			if (A_0)
			{
				try
				{
					this.NativeMetadataFilter2 = null;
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
