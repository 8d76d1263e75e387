/*
 * Wraps a native RTMP server pointer, storing it both in BaseObject and in a typed field. Dispose
 * does no work of its own and forwards to the base class on both paths.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public class RtmpServerHandle : BaseObject {
        unsafe protected CRtmpServer* @object;
        /// <summary>
        /// The native pointer goes to the base constructor as a CObject* and is also kept in typed
        /// form.
        /// </summary>
        unsafe public RtmpServerHandle(CRtmpServer* pObject) : 
                base(((CObject*)(pObject))) {
            this.@object = pObject;
        }
        /// <summary>
        /// The parameterless constructor leaves the typed pointer null.
        /// </summary>
        unsafe public RtmpServerHandle() : 
                base() {
            this.@object = null;
        }
        /// <summary>
        /// The try block is empty because nothing beyond the base object is held here.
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
