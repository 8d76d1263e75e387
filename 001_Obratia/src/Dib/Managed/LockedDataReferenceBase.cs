/*
 * Wraps a locked native data reference. The pointer constructor hands it to BaseObject as CObject*
 * and keeps a typed copy in @object, which LockedDataReference reads for Length and Data. The
 * parameterless constructor sets @object to null. Dispose only forwards to BaseObject.
 */
namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Base class to wrap a locked buffer.
    /// </summary>
    public class LockedDataReferenceBase : BaseObject
    {
        protected unsafe CLockedDataReference* @object;

        public unsafe LockedDataReferenceBase(CLockedDataReference* @object)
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
        
        public unsafe LockedDataReferenceBase()
        {
            bool dispose = true;

            try
            {
                this.@object = null;
                dispose = false;
            }
            finally
            {
                if (dispose)
                    Dispose(true);
            }
        }

        /// <summary>
        /// The empty try keeps the finally, so BaseObject's cleanup runs in either branch.
        /// </summary>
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
