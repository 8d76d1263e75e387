/*
 * Wraps CC608Metadata in one of two ways. One Create reinterprets an existing element's pointer;
 * the other passes a new 64-byte unmanaged block and a fixed numeric argument to
 * CC608Metadata_Create. Both methods forward the held pointer to native calls.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Media
{
    public partial class C608MetadataElement : MetadataElement
    {
        #region Public Methods

        public C608MetadataElement()
        {
        }

        public static unsafe C608MetadataElement Create(MetadataElement element)
        {
            // The cast is unchecked, so the element must really hold a CC608Metadata object.
            return new C608MetadataElement((CC608Metadata*)element.ToObject());
        }

        public static unsafe C608MetadataElement Create()
        {
            CC608Metadata* element = CC608Metadata_Create((CC608Metadata*)Marshal.AllocHGlobal(64).ToPointer(), 1664495672u);
            return new C608MetadataElement(element);
        }

        public unsafe bool HasValid608Captions()
        {
            return CC608Metadata_HasValid608Captions(@object);
        }

        public unsafe void SetData(byte data1, byte data2)
        {
            // Both bytes go to native code as given, with no checks on this side.
            CC608Metadata_SetData(@object, data1, data2);
        }

        #endregion
    }
}
