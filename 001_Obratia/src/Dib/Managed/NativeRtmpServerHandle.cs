/*
 * Wraps a native RTMP server pointer and hands the same address to BaseObject as its native
 * object. Each constructor stores the pointer inside a try block, and if that block throws it
 * disposes the base before the exception escapes. Disposal keeps nothing of its own and forwards
 * both paths to the base.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
    public class NativeRtmpServerHandle : BaseObject
    {
        /// <summary>
        /// Null after the parameterless constructor; otherwise the same address the base holds.
        /// </summary>
        protected unsafe CRtmpServer* @object;

        public unsafe NativeRtmpServerHandle(CRtmpServer* @object)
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

        public unsafe NativeRtmpServerHandle()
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
