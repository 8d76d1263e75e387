namespace Obratia.Dib.Managed
{
    /// <summary>
    /// The base class receives the same pointer as a CObject, so its lifetime handling covers this
    /// typed copy too.
    /// </summary>
    public class UltCacheItemBase : BaseObject
    {
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        #pragma warning disable CS0108
        protected new unsafe CUltCacheItem*    @object;

        /// <summary>
        /// Constructs an instance encapsulating the specified native object 
        /// </summary>
        /// <param name="object">The native object to encapsulate.</param>
        public unsafe UltCacheItemBase(CUltCacheItem* @object)
            : base((CObject*)(@object))
        {
            bool    success = false;

            try
            {
                // If storing the pointer fails, the base class is disposed so the native reference
                // it took is not leaked.
                this.@object        = @object;

                success             = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Constructs an instance encapsulating a new empty native object 
        /// </summary>
        public unsafe UltCacheItemBase()
        {
            bool    success = false;

            try
            {
                {
                    // The parameterless form wraps no native object, so frame calls on it pass a
                    // null pointer.
                    @object = null;
                }

                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Disposes of the object.
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether the object should perform all necessary finalization 
        ///including disposal of un-managed resources.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    {
                    }
                }
                finally
                {
                    // Nothing here is typed-specific to release; the base class handles the native
                    // object.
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
