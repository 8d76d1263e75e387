/*
 * Passes an existing stream's native handle, together with a buffer size and count, to
 * CBufferedStream.Create and wraps the result. The base keeps the resulting pointer and nulls it
 * on Dispose(true) before IO.Stream disposes.
 */
namespace Obratia.Dib.Managed
{
    using ManagedInternal.IO;

    public abstract class NativeBufferedStreamBase : global::Obratia.Dib.Managed.IO.Stream
    {
        protected unsafe CBufferedStream* @object;

        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    @object = (CBufferedStream*) 0;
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

namespace Obratia.Dib.Managed.IO
{
    using ManagedInternal.IO;
    
    public partial class BufferedStream : global::Obratia.Dib.Managed.NativeBufferedStreamBase
    {
        public static unsafe BufferedStream Create(
            IO.Stream stream,
            int bufferSize,
            int bufferCount)
        {
            // A null stream throws NullReferenceException at op_Implicit before any native call is
            // made; bufferSize and bufferCount pass through unchecked.
            return new BufferedStream(CBufferedStream.Create(stream.op_Implicit(),
                bufferSize, bufferCount));
        }

        public BufferedStream() : base()
        {
        }
    }
}
