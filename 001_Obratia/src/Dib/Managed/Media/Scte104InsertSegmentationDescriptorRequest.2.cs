/*
 * Read-only view of a native segmentation descriptor request. It has twelve getters, each a single
 * Module1 call on the pointer from Scte104SegmentationDescriptorRequestBase, with no caching or
 * validation in between.
 */
namespace Obratia.Dib.Managed.Media {
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    public class Scte104InsertSegmentationDescriptorRequest : Obratia.Dib.Managed.Scte104SegmentationDescriptorRequestBase {
        
        public Scte104InsertSegmentationDescriptorRequest() {
        }
        
        /// <summary>
        /// The only 32-bit field here, returned straight from ifh.
        /// </summary>
        public unsafe uint SegmentationEventId {
            get {
                // Native Call
                uint retVal = Module1.ifh(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// Returned as a raw byte rather than a bool, so callers compare against a value instead of
        /// testing truth.
        /// </summary>
        public unsafe byte SegmentationEventCancelIndicator {
            get {
                // Native Call
                byte retVal = Module1.ifi(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// A 16-bit value from ifj, with no scaling or unit conversion applied.
        /// </summary>
        public unsafe ushort Duration {
            get {
                // Native Call
                ushort retVal = Module1.ifj(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// SegmentationTypeId, SegmentNum and SegmentsExpected each come from their own call (ifl,
        /// ifm and ifn), so reading all three makes three native calls.
        /// </summary>
        public unsafe byte SegmentationTypeId {
            get {
                // Native Call
                byte retVal = Module1.ifl(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe byte SegmentNum {
            get {
                // Native Call
                byte retVal = Module1.ifm(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe byte SegmentsExpected {
            get {
                // Native Call
                byte retVal = Module1.ifn(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// Raw byte from ifo, read independently of Duration; combining the two is left to the
        /// caller.
        /// </summary>
        public unsafe byte DurationExtensionFrames {
            get {
                // Native Call
                byte retVal = Module1.ifo(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// This and the next three getters return raw bytes from ifp, ifq, ifr and ifs in that
        /// order; none is turned into a bool.
        /// </summary>
        public unsafe byte DeliveryNotRestricted {
            get {
                // Native Call
                byte retVal = Module1.ifp(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe byte WebDeliveryAllowed {
            get {
                // Native Call
                byte retVal = Module1.ifq(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe byte NoRegionalBlackout {
            get {
                // Native Call
                byte retVal = Module1.ifr(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        public unsafe byte ArchiveAllowed {
            get {
                // Native Call
                byte retVal = Module1.ifs(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// Raw byte from ift, passed through without masking, so any bit layout inside it is left
        /// to the caller.
        /// </summary>
        public unsafe byte DeviceRestrictions {
            get {
                // Native Call
                byte retVal = Module1.ift(@object);
                // Native to Managed
                return retVal;
            }
        }
    }
}
