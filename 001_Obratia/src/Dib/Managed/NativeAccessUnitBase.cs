/*
 * Wraps a native AVC access unit pointer and hands the same address to BaseObject as its native
 * object. Both constructors store the pointer inside a try block, and if that block throws they
 * dispose the base before the exception escapes. Disposal adds no cleanup and forwards to the
 * base, so the derived access unit handles its own extra state.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
    public class NativeAccessUnitBase : BaseObject
    {
        /// <summary>
        /// Passed to the native NAL unit reset call by the derived access unit; null after the
        /// parameterless constructor.
        /// </summary>
        protected unsafe CMpeg4AvcAccessUnit* @object;

        public unsafe NativeAccessUnitBase(CMpeg4AvcAccessUnit* @object)
            : base((CObject*)@object)
        {
            var flag = false;

            try
            {
                this.@object = @object;
                flag = true;
            }
            finally
            {
                if (!flag) base.Dispose(true);
            }
        }

        public unsafe NativeAccessUnitBase()
        {
            var flag = false;

            try
            {
                this.@object = null;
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
