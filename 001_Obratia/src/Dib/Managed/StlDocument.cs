/*
 * Wraps a native subtitle document: Create builds and wraps it, GetGeneralSubtitleInformation
 * returns a new wrapper over its general information on each call, and Dispose releases tti before
 * the base handle.
 */
using System.Runtime.CompilerServices;

namespace Obratia.Dib.Managed
{
   public unsafe class DocumentHandle : BaseObject
   {
      protected CStlDocument* @object;

      public DocumentHandle(CStlDocument* @object) : base((CObject*)@object)
      {
         this.@object = @object;
      }

      public DocumentHandle()
      {
         @object = null;
      }
   }
}

namespace Obratia.Dib.Managed.Stl
{
   unsafe public partial class StlDocument : DocumentHandle
   {
      public unsafe StlDocument(CStlDocument* @object) : base(@object) { }
      private unsafe SubtitleInformationHandle * tti;

      /// <summary>
      /// Clearing tti right after Module1.ihy means a repeated Dispose skips it instead of passing
      /// the same pointer twice.
      /// </summary>
      private unsafe void DisposeTti()
      {
         if (tti != null)
         {
            Module1.ihy((CObject*)tti);
            tti = null;
         }
      }

      unsafe static public StlDocument Create()
      {
         // NativeMethods.OperatorNew is given 64; only a non-null result goes on to
         // CStlDocument_CStlDocument, and the pointer it returns is what the wrapper holds.
         CStlDocument* memory = (CStlDocument*)NativeMethods.OperatorNew(64ul);
         CStlDocument* stlDocument = memory != null ? Module1.CStlDocument_CStlDocument(memory) : null;
         return new StlDocument(stlDocument);
      }

      public unsafe StlGeneralSubtitleInformation GetGeneralSubtitleInformation()
      {
         return new StlGeneralSubtitleInformation(Module1.CStlDocument_GetGeneralSubtitleInformation(@object));
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // The finally makes base.Dispose(true) run even if releasing tti throws.
            try
            {
               DisposeTti();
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
