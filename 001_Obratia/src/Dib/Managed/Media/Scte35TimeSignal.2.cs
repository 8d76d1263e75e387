/*
 * Exposes the splice time of a native time signal command.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte35TimeSignal : Obratia.Dib.Managed.Scte35TimeSignalBase {
        
        public Scte35TimeSignal() {
        }
        
        /// <summary>
        /// A signed 64-bit value from iaw on each read, the same type as
        /// Scte35SpliceInsert.SpliceTime.
        /// </summary>
        public unsafe long SpliceTime {
            get {
                // Native Call
                long retVal = Module1.iaw(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
