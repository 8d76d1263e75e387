/*
 * Holds a native data reference in two places. BaseObject gets the pointer as CObject*, and
 * dataReference keeps the typed copy that op_Implicit returns. Either constructor stores a pointer
 * or leaves the field null. Dispose adds no cleanup before BaseObject runs.
 */
namespace Obratia.Dib.Managed
{
    public class DataReferenceBase : BaseObject
    {
        protected unsafe CDataReference* dataReference;

        public unsafe DataReferenceBase(CDataReference* @object)
            : base((CObject*) @object)
        {
            // Stays true only if the store below throws, so the finally then disposes the
            // half-built object.
            bool dispose = true;

            try
            {
                this.dataReference = @object;
                dispose = false;
            }
            finally
            {
                if (dispose)
                    Dispose(true);
            }
        }

        public unsafe DataReferenceBase()
        {
            bool dispose = true;

            try
            {
                this.dataReference = null;
                dispose = false;
            }
            finally
            {
                if (dispose)
                    Dispose(true);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    /*NOP*/;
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
        /// Returns the stored pointer without calling CObject_addRef, unlike ToObject on the sample
        /// wrappers.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe CDataReference* op_Implicit()
        {
            return this.dataReference;
        }
    }
}
