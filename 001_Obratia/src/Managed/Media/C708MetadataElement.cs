/*
 * Wraps CC708Metadata either over an existing element's pointer or over a new 72-byte AllocHGlobal
 * block passed to CC708Metadata_Create. Its two validity checks return the native bool directly.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Media
{
    public partial class C708MetadataElement : MetadataElement
    {
        #region Public Methods

        public C708MetadataElement()
        {
        }

        public static unsafe C708MetadataElement Create(MetadataElement element)
        {
            // The cast is unchecked, so the element passed in must hold a CC708Metadata object.
            return new C708MetadataElement((CC708Metadata*)element.ToObject());
        }

        public static unsafe C708MetadataElement Create()
        {
            CC708Metadata* element = CC708Metadata_Create((CC708Metadata*)Marshal.AllocHGlobal(72).ToPointer());
            return new C708MetadataElement(element);
        }

        public unsafe bool HasValid608Captions()
        {
            return CC708Metadata_HasValid608Captions(@object);
        }

        public unsafe bool HasValid708Captions()
        {
            return CC708Metadata_HasValid708Captions(@object);
        }

        #endregion
    }
}
