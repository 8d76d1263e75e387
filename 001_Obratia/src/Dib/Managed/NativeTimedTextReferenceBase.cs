/*
 * Adds a typed native timed text data reference pointer on top of MemoryDataReference.
 * Dispose(true) clears that pointer and then forwards to the base in a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
    public abstract class NativeTimedTextReferenceBase : MemoryDataReference
    {
        protected unsafe CMpeg4TimedTextDataReference* @object;

        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    @object = null;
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
