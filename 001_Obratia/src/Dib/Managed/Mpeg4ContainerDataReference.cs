/*
 * Wraps a native MPEG-4 container data reference on top of the managed DataReference type. The
 * base class keeps the typed pointer and sets it to null on Dispose(true), and the derived class
 * reads the sample description index through that pointer. Calling the getter after disposal
 * passes a null pointer to the native call.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public abstract class Mpeg4ContainerDataReferenceBase : Obratia.Dib.Managed.Media.DataReference {
        unsafe protected CMpeg4ContainerDataReference* @object;
        [HandleProcessCorruptedStateExceptions()]
        unsafe protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    // Only the typed field is cleared here; the base DataReference is disposed in
                    // the finally block.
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
namespace Obratia.Dib.Managed.Container {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public class Mpeg4ContainerDataReference : Obratia.Dib.Managed.Mpeg4ContainerDataReferenceBase {
        unsafe public Mpeg4ContainerDataReference() {
        }
        unsafe public uint GetSampleDescriptionIndex() {
            // The unsigned index comes straight from the native reference with no range check or
            // adjustment.
            return Module1.__Mpeg4ContainerDataReference_GetSampleDescriptionIndex(this.@object);
        }
    }
}
