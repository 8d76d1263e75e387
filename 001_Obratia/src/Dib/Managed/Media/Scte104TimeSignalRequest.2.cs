/*
 * Exposes the preroll time of a native time signal request.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte104TimeSignalRequest : Obratia.Dib.Managed.Scte104TimeSignalRequestBase {
        
        public Scte104TimeSignalRequest() {
        }
        
        /// <summary>
        /// Read through ifg on every access. It shares the name PrerollTime with the DTMF and
        /// splice requests but uses its own native call.
        /// </summary>
        public unsafe ushort PrerollTime {
            get {
                // Native Call
                ushort retVal = Module1.ifg(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
