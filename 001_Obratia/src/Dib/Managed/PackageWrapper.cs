/*
 * Holds a native package pointer and turns native pointers into managed Package objects.
 */
namespace Obratia.Dib.Managed {
    public unsafe class PackageWrapper : BaseObject {
        protected CPackage* @object;

        public PackageWrapper(CPackage* @object) : base((CObject*)@object) {
            this.@object = @object;
        }

        public PackageWrapper() {
            @object = null;
        }

        /// <summary>
        /// A null pointer gives null; otherwise the result of op_Increment(0) on the new Package is
        /// cast back to Package, which throws if that result is not one.
        /// </summary>
        public static Obratia.Dib.Managed.Package.Package FromNative(CPackage* nativeObject) {
            if (nativeObject == null)
                return null;
            var package = new Obratia.Dib.Managed.Package.Package(nativeObject);
            return (Obratia.Dib.Managed.Package.Package)((BaseObject)package).op_Increment(0);
        }
    }
}
