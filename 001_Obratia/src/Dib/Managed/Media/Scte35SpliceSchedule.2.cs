/*
 * Read-only view of a native splice schedule. SpliceCount is a plain byte read; every other method
 * takes an int index, some also an int count, and passes them unchanged to one Module1 call on the
 * base pointer.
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
    
    
    public class Scte35SpliceSchedule : Obratia.Dib.Managed.Scte35ScheduleBase {
        
        public Scte35SpliceSchedule() {
        }
        
        /// <summary>
        /// A byte from iax, so at most 255; nothing here ties it to the index arguments of the
        /// other methods.
        /// </summary>
        public unsafe byte SpliceCount {
            get {
                // Native Call
                byte retVal = Module1.iax(@object);
                // Native to Managed
                return retVal;
            }
        }
        
        /// <summary>
        /// index goes to iay as given; managed code does no bounds check.
        /// </summary>
        public unsafe uint SpliceEventId(
                    int index) {
            // Native Call
            uint retVal = Module1.iay(@object, index);
            // Native to Managed
            return retVal;
        }
        
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool SpliceEventCancelIndicator(
                    int index) {
            // Native Call
            bool retVal = Module1.iaz(@object, index);
            // Native to Managed
            return retVal;
        }
        
        /// <summary>
        /// Returns an unsigned 32-bit value from iba, a narrower type than the long SpliceTime of
        /// Scte35SpliceInsert.
        /// </summary>
        public unsafe uint SpliceTime(
                    int index) {
            // Native Call
            uint retVal = Module1.iba(@object, index);
            // Native to Managed
            return retVal;
        }
        
        public unsafe byte ComponentCount(
                    int index) {
            // Native Call
            byte retVal = Module1.ibb(@object, index);
            // Native to Managed
            return retVal;
        }
        
        /// <summary>
        /// Both arguments go to ibc in the order index, count, without checks.
        /// </summary>
        public unsafe byte ComponentTag(
                    int index, 
                    int count) {
            // Native Call
            byte retVal = Module1.ibc(@object, index, count);
            // Native to Managed
            return retVal;
        }
        
        public unsafe uint ComponentSpliceTime(
                    int index, 
                    int count) {
            // Native Call
            uint retVal = Module1.ibd(@object, index, count);
            // Native to Managed
            return retVal;
        }
        
        /// <summary>
        /// ibe yields a ulong that the cast reinterprets as long in an unchecked context. Values up
        /// to 2^63 − 1 keep their value and larger ones turn negative; for example,
        /// 0xFFFFFFFFFFFFFFFF becomes −1.
        /// </summary>
        public unsafe long BreakDuration(
                    int index) {
            // Native Call
            ulong retVal = Module1.ibe(@object, index);
            // Native to Managed
            return ((long)(retVal));
        }
        
        /// <summary>
        /// Unlike Scte35SpliceInsert.UniqueProgramId, no cast is needed, since ibf already returns
        /// a ushort.
        /// </summary>
        public unsafe ushort UniqueProgramId(
                    int index) {
            // Native Call
            ushort retVal = Module1.ibf(@object, index);
            // Native to Managed
            return retVal;
        }
        
        /// <summary>
        /// AvailNum and AvailsExpected pass the same index to ibg and ibh but are separate native
        /// calls.
        /// </summary>
        public unsafe byte AvailNum(
                    int index) {
            // Native Call
            byte retVal = Module1.ibg(@object, index);
            // Native to Managed
            return retVal;
        }
        
        public unsafe byte AvailsExpected(
                    int index) {
            // Native Call
            byte retVal = Module1.ibh(@object, index);
            // Native to Managed
            return retVal;
        }
    }
}
