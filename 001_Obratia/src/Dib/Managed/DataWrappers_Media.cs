using System;

namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Base class of the managed wrapper for Memory Data Reference
    /// </summary>
    public abstract class MemoryDataReferenceBase : Obratia.Dib.Managed.Media.DataReference
    {
        /// <summary>
        /// Pointer to the native object.
        /// </summary>
        protected unsafe CMemoryDataReference* memoryDataReference;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Only the managed copy of the pointer is cleared here; any native release is
                    // left to the base disposal chain.
                    this.memoryDataReference = null;
                }
                finally
                {
                    // Always dispose
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Managed wrapper class for Memory Data Reference
    /// </summary>
    public class MemoryDataReference : MemoryDataReferenceBase
    {
        /// <summary>
        /// Leaves the memory reference pointer unset.
        /// </summary>
        public MemoryDataReference()
        {
        }
    }
}
