/*
 * Concrete audio-media wrapper that adds a Language getter backed by a native query.
 */
using System;

namespace Obratia.Dib.Managed.Package
{
    /// <summary>Wrapper for the <see cref="CPackageAudioMedia"/> class</summary>
    public unsafe class PackageAudioMedia : PackageAudioMediaHandle
    {
        public PackageAudioMedia()
        {
        }

        public PackageAudioMedia(CPackageAudioMedia* @object) : base(@object)
        {
        }

        [System.Obsolete("Deprecated on 9/2/16. Please get the language through the MediaProperties.")]
        public ushort Language
        {
            get
            {
                // The pointer is reinterpreted as CPackageMedia* and passed straight to the native
                // call, so read this only while the handle is live; after Dispose the field is
                // null.
                return NativeMethods.GetMediaLanguage((CPackageMedia*) @object);
            }
        }
    }
}
