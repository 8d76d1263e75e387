/*
 * Exposes native Sony 9-pin metadata as read-only Boolean flags, from Local and HardwareError
 * through transport states to end-of-tape warnings. Clone wraps another element's pointer, and
 * every flag getter asks the native object anew through its own Module1 function using @object,
 * which Dispose(true) sets to null.
 */
using System;
using System.Runtime.InteropServices;

using Obratia;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
   public abstract unsafe class Sony9PinMetadataHandle : MetadataElement
   {
      protected unsafe Sony9PinMetadataHandle(CSony9PinMetadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
      protected Sony9PinMetadataHandle() { }
      protected CSony9PinMetadata* @object;

      /// <summary>
      /// Clears the typed pointer only when disposing and then defers to base.Dispose; after that,
      /// any flag read hands null to its Module1 function.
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
   unsafe public partial class Sony9PinMetadataElement : Sony9PinMetadataHandle
   {
      public unsafe Sony9PinMetadataElement(CSony9PinMetadata* @object) : base(@object) { }
      unsafe public static Sony9PinMetadataElement Clone(MetadataElement element)
      {
         // The cast assumes element holds Sony 9-pin metadata; nothing checks it, and a null
         // element throws NullReferenceException.
         return new Sony9PinMetadataElement((CSony9PinMetadata*)element.ToObject());
      }

      [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
      unsafe public static Sony9PinMetadataElement Create(MetadataElement sample)
      {
         // Behaves exactly like Clone, null handling included.
         return Clone(sample);
      }

      public Sony9PinMetadataElement()
      {
      }

      /// <summary>
      /// No flag has a setter or a cached copy: each read is a fresh native call, so reading Play
      /// and then Stop makes two separate reads rather than one snapshot.
      /// </summary>
      unsafe public Boolean Local
      {
         // MarshalAs U1 describes the Boolean return as one byte for marshaling instead of the
         // default four-byte Win32 BOOL.
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetLocal(@object);
         }
      }

      unsafe public Boolean HardwareError
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetHardwareError(@object);
         }
      }

      /// <summary>
      /// Nothing here ties one flag to another; when TapeOut is true the transport flags below are
      /// still read from the native object as usual.
      /// </summary>
      unsafe public Boolean TapeOut
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetTapeOut(@object);
         }
      }

      unsafe public Boolean Play
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetPlay(@object);
         }
      }

      unsafe public Boolean Record
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetRecord(@object);
         }
      }

      unsafe public Boolean FastForward
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetFastForward(@object);
         }
      }

      unsafe public Boolean Rewind
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetRewind(@object);
         }
      }

      /// <summary>
      /// This class applies no mutual exclusion between Play, Stop, Eject and the other transport
      /// flags; several can be true together as far as it goes.
      /// </summary>
      unsafe public Boolean Eject
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetEject(@object);
         }
      }

      unsafe public Boolean Stop
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetStop(@object);
         }
      }

      unsafe public Boolean Standby
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetStandby(@object);
         }
      }

      unsafe public Boolean CuedUp
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetCuedUp(@object);
         }
      }

      unsafe public Boolean Still
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetStill(@object);
         }
      }

      unsafe public Boolean Reverse
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetReverse(@object);
         }
      }

      unsafe public Boolean Variable
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetVariable(@object);
         }
      }

      unsafe public Boolean Jog
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetJog(@object);
         }
      }

      unsafe public Boolean Shuttle
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetShuttle(@object);
         }
      }

      unsafe public Boolean ServoLock
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetServoLock(@object);
         }
      }

      unsafe public Boolean Cueing
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetCueing(@object);
         }
      }

      unsafe public Boolean Preroll
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetPreroll(@object);
         }
      }

      unsafe public Boolean Preview
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetPreview(@object);
         }
      }

      unsafe public Boolean AutoEdit
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetAutoEdit(@object);
         }
      }

      unsafe public Boolean Review
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetReview(@object);
         }
      }

      unsafe public Boolean Edit
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetEdit(@object);
         }
      }

      unsafe public Boolean RecordInhibit
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetRecordInhibit(@object);
         }
      }

      /// <summary>
      /// Alarm flags are read one by one with no aggregate, so a caller wanting any alarm must
      /// combine SystemAlarm and ServoAlarm itself.
      /// </summary>
      unsafe public Boolean SystemAlarm
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetSystemAlarm(@object);
         }
      }

      unsafe public Boolean ServoAlarm
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetServoAlarm(@object);
         }
      }

      /// <summary>
      /// EndOfTape and NearEndOfTape are independent reads; neither is derived from the other here.
      /// </summary>
      unsafe public Boolean EndOfTape
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetEndOfTape(@object);
         }
      }

      unsafe public Boolean NearEndOfTape
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return Module1.CSony9PinMetadata_GetNearEndOfTape(@object);
         }
      }
   }
}
