/*
 * Exposes the provider avail id of a native CScte352AvailDescriptor, read through the object_
 * pointer kept by its base class on every access.
 */
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public class Scte352AvailDescriptor : Scte352AvailDescriptorBase
    {
        public Scte352AvailDescriptor()
        {
        }

        public unsafe uint ProviderAvailId
        {
            get
            {
                return ManzanitaApi.CScte352AvailDescriptor_ProviderAvailId(object_);
            }
        }
    }
}
