/*
 * Exposes a package metadata item's language as a 16-bit value read from native code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.Package {
    public unsafe partial class PackageMetadata : PackageMetadataWrapper {
        /// <summary>
        /// Language played
        /// </summary>
        public UInt16 Language {
            // Read from native code on every access, not cached.
            get {
                return Obratia.Dib.Package.DibCall.Package_Metadata_getLanguage(@object);
            }
        }
    }
}
