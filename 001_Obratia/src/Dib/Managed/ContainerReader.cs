/*
 * Wraps a native container reader pointer in a managed object. ContainerReaderBase keeps the typed
 * pointer, clears it when disposed and turns a raw pointer into a ContainerReader through
 * WrapNative. ContainerReader passes that same pointer to the native format query, so the query is
 * meaningful only while the pointer is still set.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public abstract class ContainerReaderBase : Obratia.Dib.Managed.Container.Container {
        /// <summary>
        /// Typed native pointer used by the reader calls; Dispose(true) sets it to null, and the
        /// finalizer path leaves it as it is.
        /// </summary>
        unsafe protected CContainerReader* @object;
        [HandleProcessCorruptedStateExceptions()]
        unsafe protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    this.@object = null;
                }
                finally {
                    // The finally block makes sure base.Dispose(true) still runs if clearing the
                    // field raises an exception.
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
        unsafe public static Obratia.Dib.Managed.Container.ContainerReader WrapNative(CContainerReader* nativeObject) {
            // A null native pointer gives a null managed reader, and no wrapper is created.
            if ((nativeObject == null)) {
                return null;
            }
            // The new wrapper goes through BaseObject's op_Increment(0), and that result is cast
            // back to ContainerReader before it is returned.
            return ((Obratia.Dib.Managed.Container.ContainerReader)(((BaseObject)(new Obratia.Dib.Managed.Container.ContainerReader(nativeObject))).op_Increment(0)));
        }
        unsafe public CContainerReader* op_Implicit() {
            return this.@object;
        }
    }
}
namespace Obratia.Dib.Managed.Container {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public partial class ContainerReader : Obratia.Dib.Managed.ContainerReaderBase {
        unsafe public ContainerReader() {
        }
        unsafe public uint GetContainerFormat() {
            // The typed reader pointer is handed over as the CObject* the native call expects, and
            // the unsigned code comes back unchanged.
            return Module1.__ContainerReader_GetContainerFormat(((CObject*)(this.@object)));
        }
    }
}
