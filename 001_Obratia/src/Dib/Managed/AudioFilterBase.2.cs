/*
 * Wraps a native CAudioFilter pointer as a MediaFilter, storing it typed beside the CMediaFilter*
 * given to the base. Dispose(true) clears it first, then disposes the base.
 */
namespace Obratia.Dib.Managed
{
	public abstract class AudioFilterBase : CodeBook.MediaFilter
	{
		// Fields
		protected unsafe CAudioFilter* NativeAudioFilter2;

		// Methods
		unsafe public AudioFilterBase(CAudioFilter* @object) : base((CMediaFilter*)@object)
		{
			// Stays false only if the try body throws; then the base part is disposed before the
			// exception propagates.
			bool flag = false;
			try
			{
				this.NativeAudioFilter2 = @object;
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
		public unsafe AudioFilterBase()
		{
			bool flag = false;
			try
			{
				this.NativeAudioFilter2 = null;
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

		private unsafe void ReleaseNativeAudioFilter()
		{
			this.NativeAudioFilter2 = null;
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.NativeAudioFilter2 = null;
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
