/*
 * Keeps a typed native writer pointer for writer wrappers and turns a raw native writer pointer
 * into a managed ContainerWriter. Dispose(true) clears the pointer before the base disposal runs.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
    public abstract class NativeContainerWriterBase : Container.Container
    {
        protected unsafe CContainerWriter* @object;

        protected NativeContainerWriterBase()
        {
        }

        protected unsafe NativeContainerWriterBase(CContainerWriter* @object) : base((CContainer*)@object)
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
        /// A null pointer gives null. Otherwise the new wrapper passes through BaseObject's
        /// op_Increment(0) before being cast back to ContainerWriter.
        /// </summary>
        public static unsafe Container.ContainerWriter WrapNativeWriter(CContainerWriter* nativeObject)
        {
            if (nativeObject == null)
                return null;
            return (Container.ContainerWriter)(object)((BaseObject)new Container.ContainerWriter(nativeObject)).op_Increment(0);
        }
    }
}
