/*
 * Creates and wraps native time code metadata of seven kinds and sets its time code and user group
 * bytes. Create picks the native type from a MetadataType, Clone rewraps an existing element's
 * pointer through ToObject, and the setters pass the inherited @object to Module1.
 */
using System;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
    public abstract unsafe class TimeCodeMetadataHandle : MetadataElement
    {
        protected unsafe TimeCodeMetadataHandle(CTimeCodeMetadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
        protected TimeCodeMetadataHandle() { }
        protected CTimeCodeMetadata* @object;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                @object = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace Obratia.Dib.Managed.Media
{
    unsafe public partial class TimeCodeMetadataElement : TimeCodeMetadataHandle
    {
        public unsafe TimeCodeMetadataElement(CTimeCodeMetadata* @object) : base(@object) { }
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        unsafe public static TimeCodeMetadataElement Create(MetadataElement sample)
        {
            // Same result as Clone(sample), including a NullReferenceException for a null sample.
            return Clone(sample);
        }

        unsafe public static TimeCodeMetadataElement Create(MetadataType type)
        {
            // Each case hands OperatorNew a size of 64, passes a non-null result with null to that type's
            // Module1 function, and casts the derived pointer to CTimeCodeMetadata*; for example
            // TimeCodeMetadataLtc goes OperatorNew(64), then CLtcTimeCodeMetadata_CLtcTimeCodeMetadata, then
            // the wrapper.
            switch (type)
            {
                case MetadataType.TimeCodeMetadataType:
                    {
                        CTimeCodeMetadata* memory = (CTimeCodeMetadata*)NativeMethods.OperatorNew(64ul);
                        CTimeCodeMetadata* pMetadata = memory != null ? Module1.CTimeCodeMetadata_CTimeCodeMetadata(memory, null) : null;
                        // If OperatorNew yields null a wrapper around null comes back, so a null return
                        // means only that the type matched no case.
                        return new TimeCodeMetadataElement(pMetadata);
                    }
                case MetadataType.TimeCodeMetadataRs422:
                    {
                        CRs422TimeCodeMetadata* memory = (CRs422TimeCodeMetadata*)NativeMethods.OperatorNew(64ul);
                        CRs422TimeCodeMetadata* pMetadata = memory != null ? Module1.CRs422TimeCodeMetadata_CRs422TimeCodeMetadata(memory, null) : null;
                        return new TimeCodeMetadataElement((CTimeCodeMetadata*)pMetadata);
                    }

                case MetadataType.TimeCodeMetadataLocalTime:
                    {
                        CLocalTimeCodeMetadata* memory = (CLocalTimeCodeMetadata*)NativeMethods.OperatorNew(64ul);
                        CLocalTimeCodeMetadata* pMetadata = memory != null ? Module1.CLocalTimeCodeMetadata_CLocalTimeCodeMetadata(memory, null) : null;
                        return new TimeCodeMetadataElement((CTimeCodeMetadata*)pMetadata);
                    }

                case MetadataType.TimeCodeMetadataLtc:
                    {
                        CLtcTimeCodeMetadata* memory = (CLtcTimeCodeMetadata*)NativeMethods.OperatorNew(64ul);
                        CLtcTimeCodeMetadata* pMetadata = memory != null ? Module1.CLtcTimeCodeMetadata_CLtcTimeCodeMetadata(memory, null) : null;
                        return new TimeCodeMetadataElement((CTimeCodeMetadata*)pMetadata);
                    }

                case MetadataType.TimeCodeMetadataVitc:
                    {
                        CVitcTimeCodeMetadata* memory = (CVitcTimeCodeMetadata*)NativeMethods.OperatorNew(64ul);
                        CVitcTimeCodeMetadata* pMetadata = memory != null ? Module1.CVitcTimeCodeMetadata_CVitcTimeCodeMetadata(memory, null) : null;
                        return new TimeCodeMetadataElement((CTimeCodeMetadata*)pMetadata);
                    }

                case MetadataType.TimeCodeMetadataVitc1:
                    {
                        CVitc1TimeCodeMetadata* memory = (CVitc1TimeCodeMetadata*)NativeMethods.OperatorNew(64ul);
                        CVitc1TimeCodeMetadata* pMetadata = memory != null ? Module1.CVitc1TimeCodeMetadata_CVitc1TimeCodeMetadata(memory, null) : null;
                        return new TimeCodeMetadataElement((CTimeCodeMetadata*)pMetadata);
                    }

                case MetadataType.TimeCodeMetadataVitc2:
                    {
                        CVitc2TimeCodeMetadata* memory = (CVitc2TimeCodeMetadata*)NativeMethods.OperatorNew(64ul);
                        CVitc2TimeCodeMetadata* pMetadata = memory != null ? Module1.CVitc2TimeCodeMetadata_CVitc2TimeCodeMetadata(memory, null) : null;
                        return new TimeCodeMetadataElement((CTimeCodeMetadata*)pMetadata);
                    }
            }

            // Any MetadataType outside the seven time code kinds ends here.
            return null;
        }

        unsafe public static TimeCodeMetadataElement Clone(MetadataElement element)
        {
            // element must hold time code metadata: the pointer cast does no type check, and a
            // null element throws NullReferenceException before ToObject runs.
            return new TimeCodeMetadataElement((CTimeCodeMetadata*)element.ToObject());
        }

        public TimeCodeMetadataElement()
        {
        }

        public unsafe void SetTimeCode(TimeCode timeCode)
        {
            // Dereferences timeCode.Value and hands the value to CTimeCodeMetadata_SetTimeCode, the
            // same function the byte overload uses; a null timeCode throws NullReferenceException.
            Module1.CTimeCodeMetadata_SetTimeCode(@object, *timeCode.Value);
        }

        public unsafe void SetTimeCode(Byte hours, Byte minutes, Byte seconds, Byte frames)
        {
            // The four bytes reach CTimeCodeMetadata_SetTimeCode as given with no range check here,
            // so a value such as 75 minutes is not rejected on this side.
            Module1.CTimeCodeMetadata_SetTimeCode(@object, hours, minutes, seconds, frames);
        }

        unsafe public void SetUserGroupData(Byte ug12, Byte ug34, Byte ug56, Byte ug78)
        {
            Module1.CTimeCodeMetadata_SetUserGroupData(@object, ug12, ug34, ug56, ug78);
        }
    }

}
