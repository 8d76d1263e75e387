/*
 * Holds a native package context pointer for subclasses and hands it to BaseObject as a CObject
 * pointer.
 */
namespace Obratia.Dib.Managed {
    public unsafe class PackageContextWrapper : BaseObject {
        protected CPackageContext* @object;

        public PackageContextWrapper(CPackageContext* @object) : base((CObject*)@object) {
            this.@object = @object;
        }

        public PackageContextWrapper() {
            @object = null;
        }
    }
}
