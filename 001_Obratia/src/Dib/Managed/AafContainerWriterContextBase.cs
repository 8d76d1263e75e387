namespace Obratia.Dib.Managed
{
    using Obratia.Dib.Managed.Container;

    public abstract class AafContainerWriterContextBase : ContainerContext
    {
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        #pragma warning disable CS0109, CS0108
        protected new unsafe CAafContainerWriterContext*    @object;
        #pragma warning restore

        /// <summary>
        /// Constructs an instance encapsulating the specified native object 
        /// </summary>
        /// <param name="object">The native object to encapsulate.</param>
        public unsafe AafContainerWriterContextBase(CAafContainerWriterContext* @object)
            : base((CContainerContext*)(@object))
        {
            bool    success = false;

            try
            {
                // If this assignment fails, the base class is disposed so its reference on the
                // native object is released.
                this.@object    = @object;

                success         = true;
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
        public unsafe AafContainerWriterContextBase() : base()
        {
            bool    success = false;

            try
            {
                {
                    // The empty form holds no writer object, and the typed pointer stays null.
                    @object     = null;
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
        /// including disposal of un-managed resources.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Clears only the typed copy; the native release is left to the base context.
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
    }
}
