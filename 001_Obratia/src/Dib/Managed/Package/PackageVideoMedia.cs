/*
 * Concrete video-media wrapper that adds only a public parameterless constructor to its handle
 * base.
 */
namespace Obratia.Dib.Managed.Package
{
    /// <summary>Wrapper for the <see cref="CPackageVideoMedia"/> class</summary>
    public unsafe class PackageVideoMedia : PackageVideoMediaHandle
    {
        public PackageVideoMedia()
        {
        }

        public PackageVideoMedia(CPackageVideoMedia* @object) : base(@object)
        {
        }
    }
}
