/*
 * Wraps a native MPEG-4 reader pointer. Mpeg4ReaderBase passes the pointer to BaseObject and keeps
 * a typed copy. Mpeg4Reader adds only a Dispose override that forwards to the base class on both
 * paths.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public class Mpeg4ReaderBase : BaseObject {
        unsafe protected CMpeg4Reader* @object;
        /// <summary>
        /// One native pointer serves two roles: BaseObject gets it as a CObject*, and the typed
        /// field keeps it for reader calls.
        /// </summary>
        unsafe public Mpeg4ReaderBase(CMpeg4Reader* @object) : 
                base(((CObject*)(@object))) {
            this.@object = @object;
        }
        /// <summary>
        /// The parameterless constructor leaves the typed pointer null.
        /// </summary>
        unsafe public Mpeg4ReaderBase() {
            this.@object = null;
        }
    }
}
namespace Obratia.Dib.Managed.Mpeg4 {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public class Mpeg4Reader : Obratia.Dib.Managed.Mpeg4ReaderBase {
        /// <summary>
        /// The try block is empty because the reader keeps no native state beyond what the base
        /// class holds.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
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
