/*
 * Wraps one native package container and lists the video, audio and subtitle media it holds, with
 * its converter base handling variant values.
 */
using Obratia.Dib.Managed.Media;
using System.Security;


namespace Obratia.Dib.Managed.Package {
    public unsafe partial class PackageContainer : Media.PackageContainerValueConverter {
        public PackageContainer(CPackageContainer* @object) : base(@object) {
        }

        public PackageVideoMedia[] VideoMedia {
            get {
                // Each get asks native code for the count, then wraps indices 0 to Count-1 into a
                // fresh array; a zero count gives an empty array.
                var Count = Obratia.Dib.Package.DibCall.Package_Container_getVideoMediaCount(@object);
                var array = new PackageVideoMedia[Count];
                for(var i = 0; i < Count; i++)
                    array[i] = new PackageVideoMedia(Obratia.Dib.Package.DibCall.Package_Container_getVideoMedia(@object, i));
                return array;
            }
        }

        public PackageAudioMedia[] AudioMedia {
            get {
                var Count = Obratia.Dib.Package.DibCall.Package_Container_getAudioMediaCount(@object);
                var array = new PackageAudioMedia[Count];
                for(var i = 0; i < Count; i++)
                    array[i] = new PackageAudioMedia(Obratia.Dib.Package.DibCall.Package_Container_getAudioMedia(@object, i));
                return array;
            }
        }

        public PackageSubtitleMedia[] SubtitleMedia {
            get {
                var Count = Obratia.Dib.Package.DibCall.Package_Container_getSubtitleMediaCount(@object);
                var array = new PackageSubtitleMedia[Count];
                for(var i = 0; i < Count; i++)
                    array[i] = new PackageSubtitleMedia(Obratia.Dib.Package.DibCall.Package_Container_getSubtitleMedia(@object, i));
                return array;
            }
        }
    }
}
