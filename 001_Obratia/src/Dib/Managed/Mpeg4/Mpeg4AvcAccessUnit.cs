/*
 * Wraps a native AVC access unit and holds at most one native NAL unit enumerator for it.
 * ResetNalUnits releases any enumerator it holds and asks the native access unit for a fresh one.
 * Dispose(true) releases the held enumerator before the base disposal runs.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed.Mpeg4
{
    public class Mpeg4AvcAccessUnit : NativeAccessUnitBase
    {
        /// <summary>
        /// Null until ResetNalUnits is first called.
        /// </summary>
        private unsafe Mpeg4AvcNalUnitEnumerator* enumerator;

        /// <summary>
        /// Called only from Dispose(true); a null field means no enumerator was ever requested, so
        /// there is nothing to release.
        /// </summary>
        private unsafe void ReleaseEnumerator()
        {
            Mpeg4AvcNalUnitEnumerator* mpeg4AvcNalUnitEnumerator = this.enumerator;
            if (mpeg4AvcNalUnitEnumerator != null)
            {
                Module1.CObject_Release((CObject*)mpeg4AvcNalUnitEnumerator);
            }
        }

        /// <summary>
        /// The old enumerator is released before the new one is stored, so repeated calls keep just
        /// one enumerator reference per wrapper.
        /// </summary>
        public unsafe void ResetNalUnits()
        {
            Mpeg4AvcNalUnitEnumerator* mpeg4AvcNalUnitEnumerator = this.enumerator;
            if (mpeg4AvcNalUnitEnumerator != null)
            {
                Module1.CObject_Release((CObject*)mpeg4AvcNalUnitEnumerator);
            }
            this.enumerator = Module1.Mpeg4AvcAccessUnit_ResetNalUnits(@object);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.ReleaseEnumerator();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
