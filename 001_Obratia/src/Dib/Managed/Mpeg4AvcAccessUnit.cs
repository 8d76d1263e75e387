/*
 * Gives managed access to a native AVC access unit and the NAL unit enumerator it hands out.
 * Mpeg4AvcAccessUnitBase stores the typed pointer and also passes it to BaseObject.
 * Mpeg4AvcAccessUnit holds at most one native enumerator: ResetNalUnits releases the current one
 * before asking the access unit for a new one, and Dispose(true) releases whatever is held.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public class Mpeg4AvcAccessUnitBase : BaseObject {
        unsafe protected CMpeg4AvcAccessUnit* @object;
        /// <summary>
        /// The same native pointer goes to BaseObject as a CObject* and is also kept in its typed
        /// form for calls specific to access units.
        /// </summary>
        unsafe public Mpeg4AvcAccessUnitBase(CMpeg4AvcAccessUnit* @object) : 
                base(((CObject*)(@object))) {
            this.@object = @object;
        }
        unsafe public Mpeg4AvcAccessUnitBase() {
            this.@object = null;
        }
    }
}
namespace Obratia.Dib.Managed.Mpeg4 {
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    public class Mpeg4AvcAccessUnit : Obratia.Dib.Managed.Mpeg4AvcAccessUnitBase {
        /// <summary>
        /// Null until ResetNalUnits is first called, so ReleaseEnumerator has nothing to do on an
        /// access unit that never enumerated.
        /// </summary>
        unsafe private CMpeg4AvcNalUnitEnumerator* pEnumerator;
        unsafe private void ReleaseEnumerator() {
            CMpeg4AvcNalUnitEnumerator* pEnumerator_local = this.pEnumerator;
            if ((pEnumerator_local != null)) {
                // The field keeps its value after the release.
                Module1.Release(((CObject*)(pEnumerator_local)));
            }
        }
        unsafe public void ResetNalUnits() {
            CMpeg4AvcNalUnitEnumerator* pEnumerator_local = this.pEnumerator;
            if ((pEnumerator_local != null)) {
                Module1.Release(((CObject*)(pEnumerator_local)));
            }
            // The old enumerator is released before this allocation, so repeated resets do not
            // pile up native enumerators. The new one comes from the access unit's own pointer.
            this.pEnumerator = Module1.__Mpeg4AvcAccessUnit_AllocNuEnumerator(this.@object);
        }
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    // The enumerator is released inside try, so base.Dispose(true) still runs in
                    // finally even if the release throws.
                    this.ReleaseEnumerator();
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
