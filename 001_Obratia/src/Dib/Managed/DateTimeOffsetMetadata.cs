/*
 * Wraps native date time offset metadata: Create builds a fresh native object, and Clone rewraps
 * an existing element's pointer through ToObject.
 */
using Obratia;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
   public abstract unsafe class DateTimeOffsetMetadataHandle : MetadataElement
   {
      protected unsafe DateTimeOffsetMetadataHandle(CDateTimeOffsetMetadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
      protected DateTimeOffsetMetadataHandle() { }
      protected CDateTimeOffsetMetadata* @object;

      /// <summary>
      /// Only clears the typed pointer on the disposing path before base.Dispose; nothing is
      /// released here.
      /// </summary>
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
   unsafe public partial class DateTimeOffsetMetadata : DateTimeOffsetMetadataHandle
   {
      public unsafe DateTimeOffsetMetadata(CDateTimeOffsetMetadata* @object) : base(@object) { }
      unsafe public static DateTimeOffsetMetadata Create()
      {
         // Size 56 goes to OperatorNew; a null result skips
         // CDateTimeOffsetMetadata_CDateTimeOffsetMetadata and the wrapper then holds null.
         CDateTimeOffsetMetadata* memory = (CDateTimeOffsetMetadata*)NativeMethods.OperatorNew(56ul);
         CDateTimeOffsetMetadata* dateTimeOffsetMetadata = memory != null ? Module1.CDateTimeOffsetMetadata_CDateTimeOffsetMetadata(memory, null) : null;
         return new DateTimeOffsetMetadata(dateTimeOffsetMetadata);
      }

      unsafe public static DateTimeOffsetMetadata Clone(MetadataElement element)
      {
         return new DateTimeOffsetMetadata((CDateTimeOffsetMetadata*)element.ToObject());
      }

      public DateTimeOffsetMetadata()
      {
      }
   }
}
