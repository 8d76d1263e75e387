/*
 * Wraps a native MPEG-4 timed text sample pointer, hands the same address to BaseObject, and
 * exposes the raw pointer so other wrappers can pass the sample to native constructors. Each
 * constructor stores the pointer inside a try block and disposes the base if that block throws.
 * Disposal holds nothing extra and forwards to the base.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
    public class NativeTimedTextSampleBase : BaseObject
    {
        protected unsafe CMpeg4TimedTextSample* @object;

        public unsafe NativeTimedTextSampleBase(CMpeg4TimedTextSample* @object)
            : base((CObject*)@object)
        {
            var flag = false;

            try
            {
                this.@object = @object;
                flag = true;
            }
            finally
            {
                if (!flag) base.Dispose(true);
            }
        }

        public unsafe NativeTimedTextSampleBase()
        {
            var flag = false;

            try
            {
                this.@object = null;
                flag = true;
            }
            finally
            {
                if (!flag) base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the stored pointer with no null check; the timed text data reference factory
        /// reads it to build its native object.
        /// </summary>
        public unsafe CMpeg4TimedTextSample* op_Implicit()
        {
            return @object;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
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
