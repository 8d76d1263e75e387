/*
 * Gives typed access to a CAfdMetadata object in one of two ways. It either reinterprets an
 * existing element's native pointer or passes a new 64-byte unmanaged block to
 * CAfdMetadata_Create. Both byte properties call their native getter on every read.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Media
{
    public partial class AfdMetadataElement : MetadataElement
    {
        #region Public Methods

        public AfdMetadataElement()
        {
        }

        public static unsafe AfdMetadataElement Create(MetadataElement element)
        {
            // The pointer cast is unchecked, so the element passed in must really hold a
            // CAfdMetadata object.
            return new AfdMetadataElement((CAfdMetadata*)element.ToObject());
        }

        public static unsafe AfdMetadataElement Create()
        {
            CAfdMetadata* element = CAfdMetadata_Create((CAfdMetadata*)Marshal.AllocHGlobal(64).ToPointer());
            return new AfdMetadataElement(element);
        }

        public unsafe byte ActiveFormat
        {
            get { return CAfdMetadata_GetActiveFormat(@object); }
        }

        public unsafe byte AspectRatio
        {
            get { return CAfdMetadata_GetAspectRatio(@object); }
        }
        
        #endregion
    }
}
