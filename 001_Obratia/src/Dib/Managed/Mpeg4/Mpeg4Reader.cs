/*
 * Concrete MPEG-4 reader type. Its disposal adds no cleanup and passes the flag on to the base,
 * which holds the native reader pointer.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed.Mpeg4
{
    public class Mpeg4Reader : NativeMpeg4ReaderBase
    {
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
