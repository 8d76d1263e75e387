/*
 * Keeps a native container pointer next to the native object that BaseObject receives, so derived
 * wrappers can reach container functions through a typed field instead of casting.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
    public class NativeContainerBase : BaseObject
    {
        /// <summary>
        /// Same address passed to the base constructor, typed as a container; the parameterless
        /// constructor leaves it null.
        /// </summary>
        protected unsafe CContainer* NativeContainer;

        public unsafe NativeContainerBase(CContainer* @object)
            : base((CObject*)@object)
        {
            // The flag stays false only if the try block throws; the finally then disposes the
            // base before the exception leaves the constructor.
            var flag = false;

            try
            {
                NativeContainer = @object;
                flag = true;
            }
            finally
            {
                if (!flag) base.Dispose(true);
            }
        }

        public unsafe NativeContainerBase()
        {
            var flag = false;

            try
            {
                NativeContainer = null;
                flag = true;
            }
            finally
            {
                if (!flag) base.Dispose(true);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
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
