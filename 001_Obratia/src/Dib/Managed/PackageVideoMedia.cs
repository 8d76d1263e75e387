/*
 * Declares an abstract video base on Package.PackageMedia that stores a typed CPackageVideoMedia
 * pointer, returns it from op_Implicit and nulls it on dispose. The concrete PackageVideoMedia
 * adds only a parameterless constructor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed
{
    public abstract class PackageVideoMediaBase : Package.PackageMedia
    {
        protected unsafe CPackageVideoMedia* @object;

        [SpecialName]
        public unsafe CPackageVideoMedia* op_Implicit()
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
                    // The pointer is cleared inside try so that base.Dispose(true) in finally
                    // still runs if this step throws.
                    @object = (CPackageVideoMedia*)0;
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

namespace Obratia.Dib.Managed.Package
{
    public class PackageVideoMedia : PackageVideoMediaBase
    {
        #region Constructors and Destructors
        public PackageVideoMedia()
            : base()
        {
        }
        #endregion
    }
}
