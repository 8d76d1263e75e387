using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed
{
    public abstract class Scte35MetadataElementBase : Media.MetadataElement
    {
        protected unsafe Scte35MetadataElementBase(CScte35Metadata* @object) : base((CMetadataElement*)@object) { this.object_ = @object; }
        protected Scte35MetadataElementBase() { }
        protected unsafe CScte35Metadata* object_;

        /// <summary>
        /// On explicit dispose the native pointer is cleared so this wrapper stops referring to it.
        /// Base cleanup sits in finally so it runs even if that step throws. The attribute lets
        /// this method see corrupted-state exceptions.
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
                // Finalizer path: no fields are touched and only the base cleans up.
                base.Dispose(false);
            }
        }
    }
}
