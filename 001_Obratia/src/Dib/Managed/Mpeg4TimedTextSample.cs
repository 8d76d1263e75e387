/*
 * Creates and wraps a native MPEG-4 timed text sample. The base class stores the pointer in
 * BaseObject and in a typed field, and op_Implicit exposes that typed pointer.
 * Mpeg4TimedTextDataReference.Create reads the pointer this way to build a data reference from the
 * sample.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    public class Mpeg4TimedTextSampleBase : BaseObject {
        unsafe protected CMpeg4TimedTextSample* @object;
        unsafe public Mpeg4TimedTextSampleBase(CMpeg4TimedTextSample* @object) : 
                base(((CObject*)(@object))) {
            this.@object = @object;
        }
        unsafe public Mpeg4TimedTextSampleBase() {
            this.@object = null;
        }
        /// <summary>
        /// Returns the stored pointer as it is, which is null for a wrapper built with the
        /// parameterless constructor.
        /// </summary>
        unsafe public CMpeg4TimedTextSample* op_Implicit() {
            return this.@object;
        }
    }
}
namespace Obratia.Dib.Managed.Mpeg4 {
    using System.Runtime.ExceptionServices;
    public partial class Mpeg4TimedTextSample : Obratia.Dib.Managed.Mpeg4TimedTextSampleBase {
        /// <summary>
        /// The index is passed to the native constructor without changes; as its name says, it is
        /// counted from one.
        /// </summary>
        unsafe public static Mpeg4TimedTextSample Create(uint sampleDescriptionIndexOneBased) {
            // 56 bytes are reserved for the native sample before its constructor runs.
            CMpeg4TimedTextSample* sampleMemory = ((CMpeg4TimedTextSample*)(Module1.__malloc(((ulong)(56)))));
            CMpeg4TimedTextSample* newSample;
            try {
                if ((sampleMemory != null)) {
                    newSample = Module1.__Mpeg4TimedTextSample_Construct(sampleMemory, sampleDescriptionIndexOneBased);
                }
                else {
                    newSample = null;
                }
            }
            catch {
                // If the native constructor throws, the block is freed and the exception rethrown.
                Module1.__free(sampleMemory);
                throw;
            }
            return new Mpeg4TimedTextSample(newSample);
        }
    }
}
