/*
 * Exposes the identifier and the command byte of a native proprietary command request.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte104ProprietaryCommandRequest : Obratia.Dib.Managed.Scte104ProprietaryCommandRequestBase {
        
        public Scte104ProprietaryCommandRequest() {
        }
        
        /// <summary>
        /// The full 32-bit value from idc, returned without interpretation.
        /// </summary>
        public unsafe uint ProprietaryId {
            get {
                // Native Call
                uint retVal = Module1.idc(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// A single byte from idd; each read is a new native call and nothing is cached.
        /// </summary>
        public unsafe byte ProprietaryCommand {
            get {
                // Native Call
                byte retVal = Module1.idd(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
