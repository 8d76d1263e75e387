/*
 * Wraps a native protection-system pointer, passing it to BaseObject as CObject* and keeping it
 * typed in a protected field for subclasses. Unlike the key and encryption handles, it has only
 * the pointer constructor and no conversion operator, and its Dispose only forwards to the base.
 */
namespace Obratia.Dib.Managed
{
    public unsafe class ProtectionSystemHandle : BaseObject
    {
        protected CPackageProtectionSystem* @object;
        /// <summary>
        /// The same address is given to the base as CObject* and stored here typed; if the body did
        /// not complete, the finally calls base.Dispose(true).
        /// </summary>
        public ProtectionSystemHandle(CPackageProtectionSystem* @object) : base((CObject*) @object)
        {
            bool constructed = false;
            try
            {
                this.@object = @object;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The return inside try still runs the finally, so base.Dispose(true) runs once and
            // the call after the block is skipped.
            if (disposing)
            {
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
