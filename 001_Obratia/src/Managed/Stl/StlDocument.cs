/*
 * Creates a StlDocument over a 48-byte unmanaged block passed through CStlDocument_CStlDocument.
 * ResetTextTimingInformation and MoveNextTextTimingInformation forward to native code, and the
 * latter returns its bool unchanged. GetCurrentTextTimingInformation wraps the native pointer it
 * receives in a new StlTextTimingInformation on every call.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Stl
{
    public partial class StlDocument : Media.StlDocument
    {
        #region Public Methods

        public static unsafe StlDocument Create()
        {
            CStlDocument* file = (CStlDocument*)Marshal.AllocHGlobal(48).ToPointer();
            return new StlDocument(CStlDocument_CStlDocument(file));
        }
        
        public unsafe void ResetTextTimingInformation()
        {
            CStlDocument_ResetTextTimingInformation(@object);
        }

        public unsafe bool MoveNextTextTimingInformation()
        {
            return CStlDocument_MoveNextTextTimingInformation(@object);
        }

        public unsafe StlTextTimingInformation GetCurrentTextTimingInformation()
        {
            return new StlTextTimingInformation(CStlDocument_GetCurrentTextTimingInformation(@object));
        }
        
        #endregion
    }
}
