using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed
{
    public abstract class TiqVariantNameDescriptorBase : Media.TiqStringDescriptor
    {
        protected unsafe TiqVariantNameDescriptorBase(CTiqVariantNameDescriptor* @object) : base((CTiqStringDescriptor*)@object) { this.object_ = @object; }
        protected TiqVariantNameDescriptorBase() { }

        protected unsafe CTiqVariantNameDescriptor* object_;

        /// <summary>
        /// Explicit dispose clears the typed pointer, then the base cleans up in finally even if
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
