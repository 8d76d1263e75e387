/*
 * Adds a typed MPEG-4 data reference pointer on top of DataReference. Dispose(true) clears that
 * pointer inside a try and forwards to the base in the finally, so the base disposal runs even if
 * the try block throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
    public abstract class NativeMpeg4DataReferenceBase : DataReference
    {
        protected unsafe CMpeg4ContainerDataReference* @object;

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
