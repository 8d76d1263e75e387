/*
 * Wraps a native CTiqStringDescriptor, passing its pointer down through TiqStringDescriptorBase.
 */
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public class TiqStringDescriptor : TiqStringDescriptorBase
    {
        public unsafe TiqStringDescriptor(CTiqStringDescriptor* @object) : base(@object) { }
        public TiqStringDescriptor()
        {
        }
    }
}
