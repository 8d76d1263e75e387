/*
 * Wraps CTimeCodeMetadata in one of two ways: over an existing element's pointer, or over a new
 * 72-byte block created for a given MetadataType. Time code and user group bytes are forwarded to
 * native setters.
 */
using System.Runtime.InteropServices;

using Obratia.Dib;

namespace Obratia.Managed.Media
{
    public partial class TimeCodeMetadataElement : MetadataElement
    {
        #region Public Methods

        public TimeCodeMetadataElement()
        {
        }

        public static unsafe TimeCodeMetadataElement Create(MetadataElement element)
        {
            return new TimeCodeMetadataElement((CTimeCodeMetadata*)element.ToObject());
        }

        public static unsafe TimeCodeMetadataElement Create(MetadataType type)
        {
            CTimeCodeMetadata* e = CTimeCodeMetadata_Create((CTimeCodeMetadata*)Marshal.AllocHGlobal(72).ToPointer(), (uint)type);
            return new TimeCodeMetadataElement(e);
        }

        public unsafe void SetTimeCode(TimeCode timeCode)
        {
            // This dereferences timeCode.Value and passes the value it points to. timeCode must
            // therefore hold a non-null Value pointer when the call is made.
            CTimeCodeMetadata_SetTimeCode(@object, *timeCode.Value);
        }

        public unsafe void SetTimeCode(byte hours, byte minutes, byte seconds, byte frames)
        {
            // The four bytes go to native code unchecked. For example, minutes = 75 is not
            // rejected by this method.
            CTimeCodeMetadata_SetTimeCode(@object, hours, minutes, seconds, frames);
        }

        public unsafe void SetUserGroupData( byte ug12, byte ug34, byte ug56, byte ug78 )
        {
            CTimeCodeMetadata_SetUserGroupData( @object, ug12, ug34, ug56, ug78 );
        }
        
        #endregion
    }
}
