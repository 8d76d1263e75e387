/*
 * Keeps a native CSubtitleFilter pointer in a typed field while the same address, cast to
 * CMediaFilter*, goes to the MediaFilter base. Disposal clears the field on the disposing path
 * only, then always reaches the base.
 */
namespace Obratia.Dib.Managed
{
	public abstract class SubtitleFilterBase : CodeBook.MediaFilter
	{
		// Fields
		protected unsafe CSubtitleFilter* NativeSubtitleFilter2;

		// Methods
		unsafe public SubtitleFilterBase(CSubtitleFilter* @object) : base((CMediaFilter*)@object)
		{
			// False after the try only on an exception, in which case the base is disposed first.
			bool flag = false;
			try
			{
				this.NativeSubtitleFilter2 = @object;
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
		public unsafe SubtitleFilterBase()
		{
			bool flag = false;
			try
			{
				this.NativeSubtitleFilter2 = null;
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

		private unsafe void ReleaseNativeSubtitleFilter()
		{
			this.NativeSubtitleFilter2 = null;
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.NativeSubtitleFilter2 = null;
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
