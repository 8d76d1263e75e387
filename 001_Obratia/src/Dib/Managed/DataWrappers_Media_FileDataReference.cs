namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Base class of the managed wrapper for File Data Reference
    /// </summary>
    public abstract class FileDataReferenceBase : Obratia.Dib.Managed.Media.StorageDataReference
    {
        /// <summary>
        /// Pointer to the native object.
        /// </summary>
        protected unsafe CFileDataReference* @object;

        /// <summary>
        /// Stores the pointer in this class's own field and in storageDataReference.
        /// </summary>
        protected unsafe FileDataReferenceBase(CFileDataReference* @object)
        {
            this.@object = @object;
            this.storageDataReference = (CStorageDataReference*)@object;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Cleared before the base disposal runs.
                    this.@object = null;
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
    /// Managed wrapper class for File Data Reference
    /// </summary>
    public class FileDataReference : FileDataReferenceBase
    {
        public unsafe FileDataReference(CFileDataReference* @object)
            : base(@object)
        {
        }
    }
}
