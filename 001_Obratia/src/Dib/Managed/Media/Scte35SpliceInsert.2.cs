/*
 * Read-only view of a native splice insert command, with scalar getters plus two per-component
 * methods. Each is one Module1 call on the pointer from Scte35SpliceInsertBase, with no caching,
 * range checks or conversions beyond one cast.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte35SpliceInsert : Obratia.Dib.Managed.Scte35SpliceInsertBase {
        
        public Scte35SpliceInsert() {
        }
        
        public unsafe uint SpliceEventId {
            get {
                // Native Call
                uint retVal = Module1.icp(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// The U1 attribute marks the returned bool as one byte when marshalled; the value itself
        /// is whatever icr returns.
        /// </summary>
        public unsafe bool OutOfNetworkIndicator {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Native Call
                bool retVal = Module1.icr(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe bool ProgramSpliceFlag {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Native Call
                bool retVal = Module1.ics(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe bool DurationFlag {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Native Call
                bool retVal = Module1.ict(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe bool SpliceImmediateFlag {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Native Call
                bool retVal = Module1.icu(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// Read through icq, a separate native call from the other flags, so reading several flags
        /// takes one call each.
        /// </summary>
        public unsafe bool SpliceEventCancelIndicator {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get {
                // Native Call
                bool retVal = Module1.icq(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// A signed 64-bit time from ico. The getter does not look at SpliceImmediateFlag or
        /// ProgramSpliceFlag before reading it.
        /// </summary>
        public unsafe long SpliceTime {
            get {
                // Native Call
                long retVal = Module1.ico(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// A byte count from icv, so it is at most 255.
        /// </summary>
        public unsafe byte ComponentCount {
            get {
                // Native Call
                byte retVal = Module1.icv(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// index goes to icw as given; this method neither checks it against ComponentCount nor
        /// rejects negatives.
        /// </summary>
        public unsafe byte ComponentTag(
                    int index) {
            // Native Call
            byte retVal = Module1.icw(@object, index);
            // Native to Managed
            return retVal;
        }
        
        /// <summary>
        /// Same unchecked index handling as ComponentTag, returning a signed 64-bit time from icx.
        /// </summary>
        public unsafe long ComponentSpliceTime(
                    int index) {
            // Native Call
            long retVal = Module1.icx(@object, index);
            // Native to Managed
            return retVal;
        }
        
        /// <summary>
        /// In an unchecked context the explicit cast keeps only the low 16 bits of icz's result;
        /// for example, 0x12345 becomes 0x2345.
        /// </summary>
        public unsafe ushort UniqueProgramId {
            get {
                // Native Call
                ushort retVal = (ushort)Module1.icz(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// AvailNum and AvailsExpected are independent reads (ida and idb), with no check that one
        /// does not exceed the other.
        /// </summary>
        public unsafe byte AvailNum {
            get {
                // Native Call
                byte retVal = Module1.ida(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe byte AvailsExpected {
            get {
                // Native Call
                byte retVal = Module1.idb(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
