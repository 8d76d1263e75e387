/*
 * Serves as the abstract SCTE-35 base on MetadataElement. It stores the typed CScte35Metadata
 * pointer that Scte35MetadataElement reads, and drops it on dispose before the base class cleans
 * up.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed
{
    public abstract class Scte35ElementBase : Media.MetadataElement
    {
        protected unsafe CScte35Metadata* @object;

        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    @object = (CScte35Metadata*)0;
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
