/*
 * Read-only view of a native splice request. Each of the eight getters makes one Module1 call on
 * the base pointer and returns the raw value, with no caching.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte104SpliceRequest : Obratia.Dib.Managed.Scte104SpliceRequestBase {
        
        public Scte104SpliceRequest() {
        }
        
        /// <summary>
        /// Raw byte from ieb; its values are not mapped to any enum here.
        /// </summary>
        public unsafe byte SpliceInsertType {
            get {
                // Native Call
                byte retVal = Module1.ieb(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// A 32-bit id from iec, passed through unchanged.
        /// </summary>
        public unsafe uint SpliceEventId {
            get {
                // Native Call
                uint retVal = Module1.iec(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe ushort UniqueProgramId {
            get {
                // Native Call
                ushort retVal = Module1.ied(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// PrerollTime and BreakDuration are separate 16-bit reads (iee and ief), returned without
        /// unit conversion.
        /// </summary>
        public unsafe ushort PrerollTime {
            get {
                // Native Call
                ushort retVal = Module1.iee(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe ushort BreakDuration {
            get {
                // Native Call
                ushort retVal = Module1.ief(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// AvailNum and AvailsExpected are read independently, so nothing here checks one against
        /// the other.
        /// </summary>
        public unsafe byte AvailNum {
            get {
                // Native Call
                byte retVal = Module1.ieg(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe byte AvailsExpected {
            get {
                // Native Call
                byte retVal = Module1.ieh(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// A byte from iei rather than a bool; any nonzero test is up to the caller.
        /// </summary>
        public unsafe byte AutoReturn {
            get {
                // Native Call
                byte retVal = Module1.iei(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
