/*
 * Wraps a native CTiqThumbnailUriDescriptor, which its base passes on as a CTiqStringDescriptor.
 */
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public class TiqThumbnailUriDescriptor : TiqThumbnailUriDescriptorBase
    {
        public unsafe TiqThumbnailUriDescriptor(CTiqThumbnailUriDescriptor* object_)
            : base(object_)
        {
        }
    }
}
