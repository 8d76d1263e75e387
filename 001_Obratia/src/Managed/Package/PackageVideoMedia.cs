/*
 * Wraps a CPackageVideoMedia pointer by passing it to the Video.PackageVideo base constructor.
 */
using Obratia.Dib;

namespace Obratia.Managed.Package
{
    public class PackageVideoMedia : Video.PackageVideo
    {
        #region Public Methods

        public PackageVideoMedia()
        {
        }

        public unsafe PackageVideoMedia(CPackageVideoMedia* @object) : base(@object)
        {
        }
        
        #endregion
    }
}
