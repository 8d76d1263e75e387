/*
 * Wraps CVbiMetadata in one of two ways. It either uses an existing MetadataElement's pointer,
 * cast without any check, or passes a new 64-byte AllocHGlobal block to CVbiMetadata_Create. In
 * the second case, the returned pointer becomes the wrapped object.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Media
{
    public partial class CVbiMetadataElement : MetadataElement
    {
        #region Public Methods

        public CVbiMetadataElement()
        {
        }

        public static unsafe CVbiMetadataElement Create(MetadataElement element)
        {
            return new CVbiMetadataElement((CVbiMetadata*)element.ToObject());
        }

        public static unsafe CVbiMetadataElement Create()
        {
            CVbiMetadata* element = CVbiMetadata_Create((CVbiMetadata*)Marshal.AllocHGlobal(64).ToPointer());
            return new CVbiMetadataElement(element);
        }
        
        #endregion
    }
}
