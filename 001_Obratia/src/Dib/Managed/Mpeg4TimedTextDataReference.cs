/*
 * Creates and wraps native MPEG-4 timed text data references as a kind of MemoryDataReference.
 * Create allocates 80 bytes natively, builds the reference in place from a timed text sample's
 * native pointer and wraps the result. Mpeg4TimedTextDataReferenceBase clears the typed pointer on
 * Dispose(true).
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public abstract class Mpeg4TimedTextDataReferenceBase : Obratia.Dib.Managed.Media.MemoryDataReference {
        unsafe protected CMpeg4TimedTextDataReference* @object;
        [HandleProcessCorruptedStateExceptions()]
        unsafe protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    this.@object = null;
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
namespace Obratia.Dib.Managed.Mpeg4 {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public class Mpeg4TimedTextDataReference : Obratia.Dib.Managed.Mpeg4TimedTextDataReferenceBase {
        unsafe public static Mpeg4TimedTextDataReference Create(Mpeg4TimedTextSample timedTextSample) {
            // Allocation and construction are two separate steps: 80 bytes are reserved first and
            // then built in place by the native constructor.
            CMpeg4TimedTextDataReference* referenceMemory = ((CMpeg4TimedTextDataReference*)(Module1.__malloc(((ulong)(80)))));
            CMpeg4TimedTextDataReference* newReference;
            try {
                if ((referenceMemory != null)) {
                    // The sample's native pointer comes from op_Implicit. A null sample throws
                    // NullReferenceException here, inside the try, so the catch still frees the
                    // block.
                    newReference = Module1.__Mpeg4TimedTextDataReference_Construct(referenceMemory, timedTextSample.op_Implicit());
                }
                else {
                    // A failed allocation is not an error here; the wrapper is built around a null
                    // pointer.
                    newReference = null;
                }
            }
            catch {
                // The block is freed and the exception rethrown only when construction fails, so a
                // successful object is never freed on this path.
                Module1.__free(referenceMemory);
                throw;
            }
            return new Mpeg4TimedTextDataReference(newReference);
        }
        /// <summary>
        /// The pointer is stored only in the typed field; the parameterless base constructor
        /// receives nothing.
        /// </summary>
        unsafe public Mpeg4TimedTextDataReference(CMpeg4TimedTextDataReference* pObject) : 
                base() {
            this.@object = pObject;
        }
    }
}
