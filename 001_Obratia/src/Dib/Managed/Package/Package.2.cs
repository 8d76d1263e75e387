/*
 * Managed face of a native package, with container and format codes as enums, a context wrapper,
 * and arrays of media and containers read from the native object. Each property goes straight to
 * native calls when read and keeps nothing, so repeated reads build fresh wrapper objects.
 */
using Obratia.Dib.Managed.Media;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Obratia.Dib.Managed.Package {
    public unsafe partial class Package : Media.PackageValueConverter {
        /// <summary>
        /// Values are explicit 32-bit codes written as four hex byte groups rather than a sequence,
        /// so a new member needs its own explicit code.
        /// </summary>
        public enum Container {
            HLSM = 0x68_6C_73_6D,
            HLSA = 0x68_6C_73_61,
            HLSI = 0x68_6C_73_69,
            HLSL = 0x68_6C_73_6c,
            HLSW = 0x68_6c_73_77,
            HLSF = 0x68_6C_73_66,
            MP2T = 0x6d_70_32_74,
            ISOM = 0x69_73_6F_6D,
            ISOL = 0x69_73_6F_6C,
            WEBM = 0x77_65_62_6D,
            CMFM = 0x63_6d_66_6D,
            CMFL = 0x63_6d_66_6C
        }

        /// <summary>
        /// Same scheme as Container: every member carries an explicit 32-bit code in four hex byte
        /// groups.
        /// </summary>
        public enum Format {
            HSS = 0x68_73_73_70,
            HDS = 0x68_64_73_70,
            HLS = 0x68_6C_73_70,
            HLSLive = 0x68_6C_6C_70,
            HLS2 = 0x68_6C_6C_71,
            HLSOptimze = 0x68_6C_6F_70,
            DASH = 0x64_73_68_70,
            DASHLive = 0x64_73_6C_70,
            CMAF = 0x63_6d_66_70,
            CMAFLive = 0x63_6d_6C_70,
        }

        /// <summary>
        /// Receive the packaged video as sample buffers (returns a ResultCode)
        /// </summary>
        public delegate ResultCode ReceiveOutputDelegate(string name, byte[] sample);
        private ReceiveOutputDelegate receiveOutputDelegate;

        public Package(CPackage* @object) : base(@object) {
        }

        /// <summary>
        /// When true, the packager will split packages strictly on the segment length,
        /// otherwise it will wait until the next key frame. Defaults to true.
        /// </summary>
        [Obsolete("Deprecated on 9/2/16. In Dib segments should always start on a key frame.")]
        public bool StartOnKeyframe {
            // The getter always returns true and the setter discards its value, so this property
            // has no effect on packaging; MarshalAs U1 marks the bool as one byte when marshalled.
            [return: MarshalAs(UnmanagedType.U1)]
            get => true;
            [param: MarshalAs(UnmanagedType.U1)]
            set { }
        }

        /// <summary>
        /// Access to the Current Package Context.
        /// </summary>
        public PackageContext Context => new PackageContext(Obratia.Dib.Package.DibCall.Package_getContext(@object));

        /// <summary>
        /// An array of the recognized PackageMedia
        /// </summary>
        public PackageVideoMedia[] VideoMedia {
            get {
                // Count is read first and indices 0 to Count-1 are wrapped in turn; a count of 0
                // gives an empty array, and each get allocates a new array and new wrappers.
                var Count = Obratia.Dib.Package.DibCall.Package_getVideoMediaCount(@object);
                var array = new PackageVideoMedia[Count];
                for(var i = 0; i < Count; i++)
                    array[i] = new PackageVideoMedia(Obratia.Dib.Package.DibCall.Package_getVideoMedia(@object, i));
                return array;
            }
        }

        public PackageAudioMedia[] AudioMedia {
            get {
                // Same count-then-index walk as VideoMedia, applied to audio media.
                var Count = Obratia.Dib.Package.DibCall.Package_getAudioMediaCount(@object);
                var array = new PackageAudioMedia[Count];
                for(var i = 0; i < Count; i++)
                    array[i] = new PackageAudioMedia(Obratia.Dib.Package.DibCall.Package_getAudioMedia(@object, i));
                return array;
            }
        }

        public PackageSubtitleMedia[] SubtitleMedia {
            get {
                // Same count-then-index walk, applied to subtitle media.
                var Count = Obratia.Dib.Package.DibCall.Package_getSubtitleMediaCount(@object);
                var array = new PackageSubtitleMedia[Count];
                for(var i = 0; i < Count; i++)
                    array[i] = new PackageSubtitleMedia(Obratia.Dib.Package.DibCall.Package_getSubtitleMedia(@object, i));
                return array;
            }
        }

        public PackageContainer[] Containers {
            get {
                // Each element is a PackageContainer whose own media properties read that
                // container's lists.
                var Count = Obratia.Dib.Package.DibCall.Package_getContainerCount(@object);
                var array = new PackageContainer[Count];
                for(var i = 0; i < Count; i++)
                    array[i] = new PackageContainer(Obratia.Dib.Package.DibCall.Package_getContainer(@object, i));
                return array;
            }
        }
    }
}
