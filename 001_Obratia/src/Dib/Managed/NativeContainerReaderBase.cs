/*
 * Keeps a typed native reader pointer for reader wrappers and turns a raw native reader pointer
 * into a managed ContainerReader. Dispose(true) clears the pointer before the base disposal runs.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
    public abstract class NativeContainerReaderBase : Container.Container
    {
        protected unsafe CContainerReader* @object;

        protected NativeContainerReaderBase()
        {
        }

        protected unsafe NativeContainerReaderBase(CContainerReader* @object) : base((CContainer*)@object)
        {
            this.@object = @object;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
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

        /// <summary>
        /// A null pointer gives null. Otherwise the new wrapper goes through BaseObject's
        /// op_Increment(0), and that result is cast back to ContainerReader.
        /// </summary>
        public static unsafe Container.ContainerReader WrapNativeReader(CContainerReader* nativeObject)
        {
            if (nativeObject == null)
                return null;
            return (Container.ContainerReader)(object)((BaseObject)new Container.ContainerReader(nativeObject)).op_Increment(0);
        }

        /// <summary>
        /// Returns the stored pointer as is, so it is null after Dispose(true).
        /// </summary>
        public unsafe CContainerReader* op_Implicit()
        {
            return @object;
        }
    }
}
