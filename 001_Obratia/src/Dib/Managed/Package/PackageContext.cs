/*
 * Wraps a native package context and forwards the file reset and next-file calls to native code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Obratia.Dib.Managed.Package {
    public unsafe partial class PackageContext : PackageContextWrapper {
        public delegate ResultCode StreamDelegate(string path);

        private StreamDelegate openStreamDelegate;
        private StreamDelegate closeStreamDelegate;

        public PackageContext(CPackageContext* @object) : base(@object) {
        }

        public void ResetFiles() {
            Obratia.Dib.Package.DibCall.Package_Context_ResetFiles(@object);
        }
        /// <summary>
        /// The native bool is marshalled back as one byte and returned unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNextFile() {
            return Obratia.Dib.Package.DibCall.Package_Context_MoveNextFile(@object);
        }
    }
}
