/*
 * Wraps a native metadata element and offers two ways out: op_Implicit returns the raw pointer as
 * is, while ToObject first passes a non-null pointer to Module1.CObject_AddRef; the Clone methods of derived
 * types build on ToObject.
 */
using System;

namespace Obratia.Dib.Managed
{
    public unsafe class MetadataElementHandle : BaseObject
    {
        protected CMetadataElement* NativeElement;

        public MetadataElementHandle(CMetadataElement* @object) : base((CObject*)@object)
        {
            NativeElement = @object;
        }

        public MetadataElementHandle()
        {
            NativeElement = null;
        }

        public CMetadataElement* op_Implicit()
        {
            return NativeElement;
        }

        unsafe public CMetadataElement * ToObject()
        {
            if (NativeElement != null)
            {
                Module1.CObject_AddRef((CObject*)NativeElement);
            }

            return NativeElement;
        }
    }
}

namespace Obratia.Dib.Managed.Media
{
    public class MetadataElement : MetadataElementHandle
    {
        public unsafe MetadataElement(CMetadataElement* @object) : base(@object) { }
        public MetadataElement() { }
        [Obsolete("Deprecated on 11/15/2016. Use Extract")]
        public MetadataElement Element
        {
            get
            {
                // Always returns null, whatever the element holds.
                return null;
            }
        }
    }
}
