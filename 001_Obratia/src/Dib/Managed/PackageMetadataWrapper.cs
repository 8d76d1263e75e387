/*
 * Holds a native package metadata pointer, shares it with BaseObject, and hands it back raw
 * through op_Implicit.
 */
namespace Obratia.Dib.Managed {
    public unsafe class PackageMetadataWrapper : BaseObject {
        protected CPackageMetadata* @object;

        public PackageMetadataWrapper(CPackageMetadata* @object) : base((CObject*)@object) {
            this.@object = @object;
        }

        public PackageMetadataWrapper() {
            @object = null;
        }

        /// <summary>
        /// Returns the stored pointer as is; null after the parameterless constructor.
        /// </summary>
        public CPackageMetadata* op_Implicit() {
            return @object;
        }
    }
}
