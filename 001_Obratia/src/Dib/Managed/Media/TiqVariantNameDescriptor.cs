/*
 * Wraps a native CTiqVariantNameDescriptor, which its base passes on as a CTiqStringDescriptor.
 */
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public class TiqVariantNameDescriptor : TiqVariantNameDescriptorBase
    {
        public unsafe TiqVariantNameDescriptor(CTiqVariantNameDescriptor* object_)
            : base(object_)
        {
        }
    }
}
