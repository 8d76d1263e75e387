/*
 * Creates and wraps a native MPEG-4 timed text property. Mpeg4TimedTextPropertyBase passes its
 * pointer to BaseObject and keeps a typed copy. Create allocates 80 bytes natively, constructs the
 * property in place and wraps it.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    public class Mpeg4TimedTextPropertyBase : BaseObject {
        unsafe protected CMpeg4TimedTextProperty* @object;
        unsafe public Mpeg4TimedTextPropertyBase(CMpeg4TimedTextProperty* @object) : 
                base(((CObject*)(@object))) {
            this.@object = @object;
        }
        unsafe public Mpeg4TimedTextPropertyBase() {
            this.@object = null;
        }
    }
}
namespace Obratia.Dib.Managed.Mpeg4 {
    using System.Runtime.ExceptionServices;
    public partial class Mpeg4TimedTextProperty : Obratia.Dib.Managed.Mpeg4TimedTextPropertyBase {
        unsafe public static Mpeg4TimedTextProperty Create() {
            // The 80 bytes are allocated before construction; a null result leads to a wrapper
            // around a null pointer, not an exception.
            CMpeg4TimedTextProperty* propertyMemory = ((CMpeg4TimedTextProperty*)(Module1.__malloc(((ulong)(80)))));
            CMpeg4TimedTextProperty* newProperty;
            try {
                if ((propertyMemory != null)) {
                    newProperty = Module1.__Mpeg4TimedTextProperty_Construct(propertyMemory);
                }
                else {
                    newProperty = null;
                }
            }
            catch {
                Module1.__free(propertyMemory);
                // Construction failure frees the block and rethrows, so the memory is released
                // only on that path.
                throw;
            }
            // The constructor that takes a native pointer is used here.
            return new Mpeg4TimedTextProperty(newProperty);
        }
    }
}
