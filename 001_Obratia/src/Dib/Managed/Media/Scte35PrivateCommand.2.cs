/*
 * Exposes the identifier of a native private command.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte35PrivateCommand : Obratia.Dib.Managed.Scte35PrivateCommandBase {
        
        public Scte35PrivateCommand() {
        }
        
        /// <summary>
        /// Read through idg on every access as a full 32-bit value; the class adds no accessor for
        /// any further command data.
        /// </summary>
        public unsafe uint Identifier {
            get {
                // Native Call
                uint retVal = Module1.idg(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
