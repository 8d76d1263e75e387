/*
 * Creates a native timed text sample, passing the sample description index to the native
 * constructor unchanged, and wraps it. If that constructor throws, the raw block is freed and the
 * exception propagates.
 */
namespace Obratia.Dib.Managed.Mpeg4
{
	public partial class Mpeg4TimedTextSample : NativeTimedTextSampleBase
	{
		public unsafe Mpeg4TimedTextSample(CMpeg4TimedTextSample* @object) : base(@object)
		{
		}

		public static unsafe Mpeg4TimedTextSample Create(uint sampleDescriptionIndexOneBased)
		{
			CMpeg4TimedTextSample* @object = (CMpeg4TimedTextSample*)Module1.operator_new(56uL);
			bool flag = false;
			CMpeg4TimedTextSample* object2;
			try
			{
				object2 = @object != null ? Module1.CMpeg4TimedTextSample_CMpeg4TimedTextSample(@object, sampleDescriptionIndexOneBased) : null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), @object);
				}
			}
			return new Mpeg4TimedTextSample(object2);
		}
	}
}
