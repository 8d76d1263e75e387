/*
 * Builds a buffered stream around an existing stream by constructing a native buffered stream in
 * fresh memory and wrapping the result.
 */
namespace Obratia.Dib.Managed.IO
{
    using Obratia.Dib.Managed;

    /// <summary>
    /// A buffered stream implementation
    /// </summary>
    public partial class BufferedStream : BufferedStreamBase
    {
        public static unsafe BufferedStream Create(Stream stream, int bufferSize, int bufferCount)
        {
            // 72 bytes of raw memory receive the native buffered stream; if its constructor
            // throws, the finally below frees them.
            CBufferedStream*    holder0 = (CBufferedStream*)Module1.operator_new(72uL);

            bool                success = false;

            try
            {
                if (holder0 != null)
                {
                    // The source stream is turned into its native pointer, so the buffered stream
                    // is built on that pointer rather than on the managed wrapper.
                    CStream*    source  = stream.op_Implicit();


                    // bufferSize and bufferCount go to the native constructor without any check
                    // here, so their limits are whatever the native code enforces.
                    CBufferedStream*    holder1 = (CBufferedStream*)Module1.CBufferedStream_CBufferedStream(holder0, source, bufferSize, bufferCount);

                    success = true;

                    return new BufferedStream(holder1);
                }
                else
                {
                    // When allocation returns null, the result wraps a null pointer rather than
                    // being null.
                    CBufferedStream*    holder1 = (CBufferedStream*)0UL;

                    success                     = true;

                    return new BufferedStream(holder1);
                }
            }
            finally
            {
                if (!success)
                {
                    Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                }
            }
        }

        /// <summary>
        /// Constructs an empty instance
        /// </summary>
        public BufferedStream()
        {
        }

        /// <summary>
        /// Constructs an instance encapsulating the specified native object
        /// </summary>
        public unsafe BufferedStream(CBufferedStream* @object)
            : base(@object)
        {
        }
    }
}
