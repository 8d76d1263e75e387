/*
 * Wraps a native atom for managed code. The constructor hands the pointer, cast to CObject*, to
 * BaseObject and keeps a typed copy in @object. Dispose does no cleanup of its own and forwards to
 * BaseObject.
 */
namespace Obratia.Dib.Managed
{
    public class AtomBase : BaseObject
    {
        /// <summary>
        /// Typed view of the same pointer given to BaseObject; Dispose here does not clear it.
        /// </summary>
        protected unsafe CAtom* @object;

        public unsafe AtomBase(CAtom* @object)
            : base((CObject*) @object)
        {
            bool dispose = true;

            try
            {
                this.@object = @object;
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
    }
}
