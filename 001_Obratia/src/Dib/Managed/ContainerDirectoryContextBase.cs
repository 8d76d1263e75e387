namespace Obratia.Dib.Managed
{
    using Obratia.Dib.Managed.Container;

    public abstract class ContainerDirectoryContextBase : ContainerContext
    {
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        #pragma warning disable 108, 109
        protected new unsafe CContainerDirectoryContext*    @object;
        #pragma warning restore

        /// <summary>
        /// Constructs an instance encapsulating the specified native object 
        /// </summary>
        /// <param name="object">The native object to encapsulate.</param>
        public unsafe ContainerDirectoryContextBase(CContainerDirectoryContext* @object)
            : base((CContainerContext*)(@object))
        {
            bool    success = false;

            try
            {
                // If this assignment fails, the base class is disposed so its reference on the
                // native object is released.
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
        public unsafe ContainerDirectoryContextBase()
        {
            bool    success = false;

            try
            {
                {
                    // The empty form leaves the typed pointer null, so the directory op_Implicit
                    // returns null.
                    @object         = null;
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
        protected override unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                   // Cleared before the base runs, so the directory op_Implicit returns null after
                   // disposal.
                   @object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #pragma warning disable 108, 109
        /// <summary>
        /// Hides the base op_Implicit, so a call through the base type returns the generic context
        /// pointer instead.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public new unsafe CContainerDirectoryContext* op_Implicit()
        {
            return @object;
        }
        #pragma warning restore
    }
}
