/*
 * Wraps a native container writer pointer in a managed object, in the same way as the reader
 * wrapper. ContainerWriterBase holds the typed pointer, sets it to null on Dispose(true) and
 * builds ContainerWriter instances from raw pointers through WrapNative. ContainerWriter adds
 * nothing beyond a parameterless constructor.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public abstract class ContainerWriterBase : Obratia.Dib.Managed.Container.Container {
        /// <summary>
        /// Typed native writer pointer; it is set to null only on the disposing path.
        /// </summary>
        unsafe protected CContainerWriter* @object;
        [HandleProcessCorruptedStateExceptions()]
        unsafe protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    this.@object = null;
                }
                finally {
                    // base.Dispose(true) runs in a finally block, so the base class is disposed
                    // even if the step before it throws.
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
        unsafe public static Obratia.Dib.Managed.Container.ContainerWriter WrapNative(CContainerWriter* nativeObject) {
            // A null native pointer returns null, and no wrapper is built.
            if ((nativeObject == null)) {
                return null;
            }
            // The wrapper is passed through BaseObject's op_Increment(0) and the result is cast
            // back to ContainerWriter.
            return ((Obratia.Dib.Managed.Container.ContainerWriter)(((BaseObject)(new Obratia.Dib.Managed.Container.ContainerWriter(nativeObject))).op_Increment(0)));
        }
    }
}
namespace Obratia.Dib.Managed.Container {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public partial class ContainerWriter : Obratia.Dib.Managed.ContainerWriterBase {
        unsafe public ContainerWriter() {
        }
    }
}
