/*
 * Gives audio package media a typed CPackageAudioMedia pointer, returns it from op_Implicit, and
 * clears it on dispose before the base class cleans up.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed
{
    public abstract class PackageAudioMediaBase : PackageMediaBase
    {
        protected unsafe CPackageAudioMedia* @object;

        /// <summary>
        /// Because this is an instance method rather than a C# operator declaration, it performs no
        /// implicit conversion and must be called by name.
        /// </summary>
        [SpecialName]
        public unsafe CPackageAudioMedia* op_Implicit()
        {
            return @object;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    @object = (CPackageAudioMedia*)0;
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
