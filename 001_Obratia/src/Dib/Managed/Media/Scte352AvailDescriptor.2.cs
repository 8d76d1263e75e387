/*
 * Exposes the provider avail id of a native avail descriptor held by Scte35AvailDescriptorBase.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte352AvailDescriptor : Obratia.Dib.Managed.Scte35AvailDescriptorBase {
        
        public Scte352AvailDescriptor() {
        }
        
        /// <summary>
        /// Each read calls ieo and returns the 32-bit value unchanged; there is no setter.
        /// </summary>
        public unsafe uint ProviderAvailId {
            get {
                // Native Call
                uint retVal = Module1.ieo(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
