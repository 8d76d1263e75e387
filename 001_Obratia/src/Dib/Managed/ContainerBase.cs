namespace Obratia.Dib.Managed
{
    public class ContainerBase : BaseObject
    {
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        protected unsafe CContainer*    containerHandle;

        /// <summary>
        /// Constructs an instance encapsulating the specified native object 
        /// </summary>
        /// <param name="object">The native object to encapsulate.</param>
        public unsafe ContainerBase(CContainer* @object)
            : base((CObject*)(@object))
        {
            bool    success = false;

            try
            {
                // If storing the pointer fails, the base class is disposed so its reference on the
                // native container is released.
                this.containerHandle    = @object;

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
        public unsafe ContainerBase()
        {
            bool    success = false;

            try
            {
                {
                    // The empty form holds no native container, and the handle stays null.
                    containerHandle = null;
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
                    // The handle is not cleared here; the native lifetime belongs to the base
                    // class.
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
