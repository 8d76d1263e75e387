using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed
{
    public abstract class TiqMetadataBase : Media.MetadataElement
    {
        protected unsafe TiqMetadataBase(CTiqMetadata* @object) : base((CMetadataElement*)@object) { this.object_ = @object; }
        protected TiqMetadataBase() { }
        protected unsafe CTiqMetadata* object_;

        /// <summary>
        /// Explicit dispose clears the native pointer, then the base cleans up in finally even if
        /// clearing throws. The finalizer path leaves fields alone.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing)
        {
            if(disposing)
            {
                try
                {
                    object_ = null;
                }
                finally
                {
                    // We want our base class to clean up even if this child class fails, so call Dispose
                    // in a finally block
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
