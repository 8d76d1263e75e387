/*
 * Exposes the preroll time of a native DTMF descriptor request.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte104InsertDtmfDescriptorRequest : Obratia.Dib.Managed.Scte104DtmfDescriptorRequestBase {
        
        public Scte104InsertDtmfDescriptorRequest() {
        }
        
        /// <summary>
        /// Read-only; each access calls ibi on the base's pointer and returns its 16-bit value as
        /// is, with no caching.
        /// </summary>
        public unsafe ushort PrerollTime {
            get {
                // Native Call
                ushort retVal = Module1.ibi(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
