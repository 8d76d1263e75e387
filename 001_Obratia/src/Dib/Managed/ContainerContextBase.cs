namespace Obratia.Dib.Managed
{
    using Obratia.Dib.Managed.IO;
    
    public class ContainerContextBase : BaseObject
    {
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        protected unsafe CContainerContext*   contextHandle;

        /// <summary>
        /// Disposes of the object.
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether the object should perform all necessary finalization 
        /// including disposal of un-managed resources.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // The context handle is not cleared here; the native lifetime belongs to the
                    // base class.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Constructs an instance encapsulating the specified native object 
        /// </summary>
        /// <param name="object">The native object to encapsulate.</param>
        public unsafe ContainerContextBase(CContainerContext* @object)
            : base((CObject*)(@object))
        {
            bool    success = false;

            try
            {
                // If storing the pointer fails, the base class is disposed so the native reference
                // it took is not leaked.
                this.contextHandle         = @object;

                success     = true;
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
        public unsafe ContainerContextBase()
        {
            bool    success = false;

            try
            {
                {
                    // The empty form holds no native context, so op_Implicit returns null.
                    this.contextHandle = null;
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
        /// Derived contexts hide this with their own typed op_Implicit, so which one is called
        /// depends on the static type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe CContainerContext* op_Implicit()
        {
            return this.contextHandle;
        }
    }
}
