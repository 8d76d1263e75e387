namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Base class of the managed wrapper for Container Data Reference
    /// </summary>
    public abstract class ContainerDataReferenceBase : Obratia.Dib.Managed.Media.StorageDataReference
    {
        /// <summary>
        /// Pointer to the native object.
        /// </summary>
        protected unsafe CContainerDataReference* @object;

        /// <summary>
        /// Stores the pointer in this class's own field and in storageDataReference, so
        /// Position reads the base field.
        /// </summary>
        protected unsafe ContainerDataReferenceBase(CContainerDataReference* @object)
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
        /// <summary>
        /// Exposes the raw pointer without adding a reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe CContainerDataReference* op_Implicit()
        {
            return this.@object;
        }
    }
}

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Managed wrapper class for Container Data Reference
    /// </summary>
    public class ContainerDataReference : ContainerDataReferenceBase
    {
        public unsafe ContainerDataReference(CContainerDataReference* @object)
            : base(@object)
        {
        }
    }
}
