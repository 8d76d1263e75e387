using System;

namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Base class of the managed wrapper for Storage Data Reference.
    /// </summary>
    public abstract class StorageDataReferenceBase : Obratia.Dib.Managed.Media.DataReference
    {
        /// <summary>
        /// Pointer to the native object.
        /// </summary>
        protected unsafe CStorageDataReference* storageDataReference;

        /// <summary>
        /// Clears only the typed pointer and leaves native release to the base disposal chain.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.storageDataReference = null;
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
    /// Managed wrapper class for Storage Data Reference.
    /// </summary>
    public class StorageDataReference : StorageDataReferenceBase
    {
        /// <summary>
        /// Leaves storageDataReference null, and nothing in this class sets it later.
        /// </summary>
        public StorageDataReference()
        {
        }

        /// <summary>
        /// Returns the position of the referenced data within the storage.
        /// </summary>
        public unsafe Int64 Position
        {
            get
            {
                // The pointer is null unless a derived type assigns it, so this call passes null
                // in that case.
                return NativeMethods.CStorageDataReference_getPosition(this.storageDataReference);
            }
        }
    }
}
