/*
 * Creates a container context over a managed stream by building a native stream context in fresh
 * memory and wrapping it. On disposal it releases the native enumerator, if one is set, and only
 * then runs the base chain.
 */
namespace Obratia.Dib.Managed.Container
{
    using Obratia.Dib.Managed;

    public partial class ContainerContext : ContainerContextBase
    {
        /// <summary>
        /// Native enumerator, released through Module1.hns in _ContainerContext when it is not
        /// null.
        /// </summary>
        private unsafe ContainerEnumerator*   enumerator;

        private OpenStreamDelegate  openStreamDelegate;

        public static unsafe ContainerContext Create(Obratia.Dib.Managed.IO.Stream stream)
        {
            // 88 bytes are allocated. Module1.hze is then called with that memory and the stream's
            // native pointer, and its result is wrapped as a plain ContainerContext.
            CContainerStreamContext*    holder0 = (CContainerStreamContext*)Module1.operator_new(88uL);

            bool                        success = false;

            try
            {
                if (holder0 != null)
                {
                    CContainerStreamContext*    holder1 = (CContainerStreamContext*)Module1.hze(holder0, stream.op_Implicit());

                    success = true;

                    return new ContainerContext((CContainerContext*)holder1);
                }
                else
                {
                    // A failed allocation still yields a wrapper, but one holding a null pointer.
                    CContainerStreamContext*    holder1 = (CContainerStreamContext*)0UL;

                    success                             = true;

                    return new ContainerContext((CContainerContext*)holder1);
                }
            }
            finally
            {
                if (!success)
                {
                    // Runs only when the constructor call threw; the raw memory goes back through
                    // operator_delete, and the exception then continues.
                    Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                }
            }
        }

        /// <summary>
        /// Releases the native enumerator, if any
        /// </summary>
        private unsafe void _ContainerContext()
        {
            ContainerEnumerator* holder0 = this.enumerator;

            if (holder0 != null)
            {
                Module1.hns((CObject*)holder0);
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
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The enumerator is released before base.Dispose. The finally makes the base
                    // chain run even if that release throws.
                    _ContainerContext();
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
