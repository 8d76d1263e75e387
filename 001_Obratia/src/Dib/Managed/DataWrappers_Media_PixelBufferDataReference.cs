using System;


namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Base class of the managed wrapper for Pixel Buffer Data Reference.
    /// </summary>
    public abstract class PixelBufferDataReferenceBase : Obratia.Dib.Managed.Media.MemoryDataReference
    {
        /// <summary>
        /// Pointer to the native object.
        /// </summary>
        protected unsafe CPixelBufferDataReference *@object;

        /// <summary>
        /// The chain of parameterless base constructors leaves the base CObject pointer unset.
        /// </summary>
        protected PixelBufferDataReferenceBase()
        {
        }

        protected unsafe PixelBufferDataReferenceBase(CPixelBufferDataReference* @object)
        {
            this.@object = @object;
            this.nativeObject = (CObject*)@object;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Cleared before the base disposal runs, so nothing here reads the pointer
                    // after disposal.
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
    /// Managed wrapper class for Pixel Buffer Data Reference.
    /// </summary>
    public class PixelBufferDataReference : PixelBufferDataReferenceBase
    {
        public unsafe PixelBufferDataReference(CPixelBufferDataReference* @object)
            : base(@object)
        {
        }
    }
}
