/*
 * Wraps a native SCC file pointer and hands the same address to BaseObject as its native object.
 * Each constructor stores the pointer inside a try block, and if that block throws it disposes the
 * base before the exception escapes. Disposal adds no cleanup and forwards to the base.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
    public class NativeSccFileBase : BaseObject
    {
        /// <summary>
        /// Null when built through the parameterless constructor; otherwise the same address the
        /// base holds.
        /// </summary>
        protected unsafe CSccFile* @object;

        public unsafe NativeSccFileBase(CSccFile* @object)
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

        public unsafe NativeSccFileBase()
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
