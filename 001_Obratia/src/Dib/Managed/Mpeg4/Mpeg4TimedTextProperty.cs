/*
 * Creates a native MPEG-4 timed text property with its default native constructor and wraps it. If
 * the constructor throws, the 80-byte raw block is freed and the exception propagates; a null
 * allocation results in a wrapper around null.
 */
namespace Obratia.Dib.Managed.Mpeg4
{
    public partial class Mpeg4TimedTextProperty : NativeTimedTextPropertyBase
    {
        public unsafe Mpeg4TimedTextProperty(CMpeg4TimedTextProperty* @object) : base(@object)
        {
        }

        public static unsafe Mpeg4TimedTextProperty Create()
        {
            var prop = (CMpeg4TimedTextProperty*)Module1.operator_new(80uL);
            var flag = false;
            CMpeg4TimedTextProperty* result;

            try
            {
                result = prop != null ? Module1.CMpeg4TimedTextProperty_CMpeg4TimedTextProperty(prop) : null;
                flag = true;
            }
            finally
            {
                if (!flag) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), prop);
            }

            return new Mpeg4TimedTextProperty(result);
        }
    }
}
