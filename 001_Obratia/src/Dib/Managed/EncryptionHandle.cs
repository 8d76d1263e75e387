/*
 * Wraps a native CPackageEncryption pointer. The pointer constructor hands the address to
 * BaseObject as CObject* and also keeps it typed for subclasses, while the parameterless
 * constructor leaves it null. There is no conversion operator, so subclasses reach the native
 * object only through the protected field, and Dispose only forwards to the base.
 */
namespace Obratia.Dib.Managed
{
    public unsafe class EncryptionHandle : BaseObject
    {
        protected CPackageEncryption* @object;
        /// <summary>
        /// The same address goes to the base as CObject* and is stored here typed; if the body did
        /// not complete, the finally calls base.Dispose(true).
        /// </summary>
        public EncryptionHandle(CPackageEncryption* @object) : base((CObject*) @object)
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

        /// <summary>
        /// BaseObject is built by its parameterless constructor, and the typed pointer stays null
        /// unless a subclass assigns it.
        /// </summary>
        public EncryptionHandle()
        {
            bool constructed = false;
            try
            {
                this.@object = null;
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
            // With disposing true, the return still runs the finally, so base.Dispose(true) runs
            // once and base.Dispose(false) is skipped.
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
