using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed
{
    public abstract class TiqStringDescriptorBase : Media.TiqDescriptor
    {
        protected unsafe TiqStringDescriptorBase(CTiqStringDescriptor* @object) : base((CTiqDescriptor*)@object) { NativeStringDescriptor = @object; }
        protected TiqStringDescriptorBase() { }

        protected unsafe CTiqStringDescriptor* NativeStringDescriptor;

        /// <summary>
        /// Explicit dispose clears the string-descriptor pointer, then the base cleans up in
        /// finally even if clearing throws. The finalizer path leaves fields alone.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing)
        {
            if(disposing)
            {
                try
                {
                    NativeStringDescriptor = null;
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
