/*
 * Turns the native package container's per-kind media into managed arrays. Each property asks
 * native code for a count and sizes an array to it. It then fills every slot with a new wrapper
 * around the pointer returned for that index. FromObject wraps a pointer and returns the result of
 * IncrementReferenceCount.
 */
using Obratia.Dib;

namespace Obratia.Managed.Package
{
    public partial class PackageContainer : Media.PackageContainer
    {
        #region Public Properties

        public unsafe PackageVideoMedia[] VideoMedia
        {
            get
            {
                int _iterator;

                // Each read re-queries the count and builds a new array of new wrappers. Two reads
                // never share array or element objects, and repeated reads inside a loop repeat
                // all the native calls.
                int count = CPackageContainer_GetVideoCount(@object);
                // A count of zero yields an empty array. A negative count makes this allocation
                // throw OverflowException.
                PackageVideoMedia[] media = new PackageVideoMedia[ count ];

                for ( _iterator = 0; _iterator < count; ++_iterator )
                {
                    media[ _iterator ] = new PackageVideoMedia(
                        CPackageContainer_GetVideoMedia( @object, _iterator ) );
                }

                return media;
            }
        }

        public unsafe PackageAudioMedia[] AudioMedia
        {
            get
            {
                int _iterator;

                int count = CPackageContainer_GetAudioCount(@object);
                PackageAudioMedia[] media = new PackageAudioMedia[count];

                for ( _iterator = 0; _iterator < count; ++_iterator )
                {
                    media[_iterator] = new PackageAudioMedia(
                        CPackageContainer_GetAudioMedia(@object, _iterator));
                }

                return media;
            }
        }

        public unsafe PackageSubtitleMedia[] SubtitleMedia
        {
            get
            {
                int _iterator;

                int count = CPackageContainer_GetSubtitleCount(@object);
                PackageSubtitleMedia[] media = new PackageSubtitleMedia[count];

                for ( _iterator = 0; _iterator < count; ++_iterator )
                {
                    media[_iterator] = new PackageSubtitleMedia(
                        CPackageContainer_GetSubtitleMedia(@object, _iterator));
                }

                return media;
            }
        }
        
        #endregion

        #region Public Methods

        public static unsafe PackageContainer FromObject(CPackageContainer* @object)
        {
            return (PackageContainer)new PackageContainer(@object).IncrementReferenceCount();
        }
        
        #endregion
    }
}
