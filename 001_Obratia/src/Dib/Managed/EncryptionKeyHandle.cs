/*
 * Wraps a native encryption-key pointer: the pointer goes to the BaseObject constructor as
 * CObject* and is also kept typed here for implicit conversion back to CPackageEncryptionKey*. The
 * parameterless constructor leaves the typed pointer null, and Dispose only forwards to the base.
 */
namespace Obratia.Dib.Managed
{
    public unsafe class EncryptionKeyHandle : BaseObject
    {
        protected CPackageEncryptionKey* @object;
        /// <summary>
        /// The same address is passed to the base as CObject* and stored here typed; if the body
        /// did not finish, the finally calls base.Dispose(true).
        /// </summary>
        public EncryptionKeyHandle(CPackageEncryptionKey* @object) : base((CObject*) @object)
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
        /// Chains to BaseObject's parameterless constructor and leaves the typed pointer null, so
        /// the conversion below yields null unless a subclass sets the field.
        /// </summary>
        public EncryptionKeyHandle()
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

        /// <summary>
        /// Converting a null handle throws NullReferenceException.
        /// </summary>
        public static implicit operator CPackageEncryptionKey*(EncryptionKeyHandle key)
        {
            return key.@object;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The return still runs the finally, so base.Dispose(true) runs once and the
                    // line after the block is skipped.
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
