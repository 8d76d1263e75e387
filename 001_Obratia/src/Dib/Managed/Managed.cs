/*
 * Wraps native objects in managed handle classes that each keep a typed pointer next to the
 * generic CObject pointer handed to BaseObject. Factory methods reserve a fixed-size raw block
 * with Object_Alloc, run a native constructor on that block, and wrap whatever pointer comes back.
 * Clone methods instead take an extra native reference through MetadataElementHandle.ToObject and
 * reinterpret it as a subtype pointer. On disposal, each derived class clears or frees its own
 * pointers inside a try block and then calls base.Dispose in the finally block, so the base
 * release always runs last. The remaining members are thin calls that forward to NativeMethods
 * with the stored pointer.
 */
using System;

using Obratia.Dib.Managed.NativeInterop;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
  /// <summary>
  /// Holds a pointer to the native general subtitle information object, and gives the same pointer
  /// to the base class as a generic CObject.
  /// </summary>
  public class GeneralSubtitleInfoHandle : BaseObject
  {
    protected unsafe CStlGeneralSubtitleInformation* @object;

    /// <summary>
    /// The base receives the pointer upcast to CObject*, while the field keeps the typed view for
    /// type-specific native calls; both refer to one object.
    /// </summary>
    public unsafe GeneralSubtitleInfoHandle(CStlGeneralSubtitleInformation* object_)
      : base((CObject*)object_)
    {
      this.@object = object_;
    }

    /// <summary>
    /// Leaves the typed pointer null and uses the base's parameterless constructor, so no native
    /// object is attached.
    /// </summary>
    public unsafe GeneralSubtitleInfoHandle()
    {
      this.@object = null;
    }
  }

  /// <summary>
  /// Typed handle for a native STL document; StlDocument builds on it and uses the protected
  /// pointer for its native calls.
  /// </summary>
  public class DocumentHandle : BaseObject
  {
    protected unsafe CStlDocument* @object;

    /// <summary>
    /// Stores the typed pointer for document-specific calls and passes the same address, upcast to
    /// CObject*, to the base.
    /// </summary>
    public unsafe DocumentHandle(CStlDocument* object_)
      : base((CObject*)object_)
    {
      this.@object = object_;
    }

    public unsafe DocumentHandle()
    {
      this.@object = null;
    }
  }

  /// <summary>
  /// Handle over a native topology object; unlike most handles it exposes its raw pointer through
  /// op_Implicit.
  /// </summary>
  public class TopologyHandle : BaseObject
  {
    protected unsafe Obratia.Dib.WFL.CTopology* @object;

    public unsafe TopologyHandle(Obratia.Dib.WFL.CTopology* object_)
      : base((CObject*)object_)
    {
      this.@object = object_;
    }

    public unsafe TopologyHandle()
    {
      this.@object = null;
    }

    /// <summary>
    /// Returns the stored pointer as it is, without adding a native reference, so the result is
    /// valid only while this handle keeps the object alive.
    /// </summary>
    public unsafe Obratia.Dib.WFL.CTopology* op_Implicit()
    {
      return @object;
    }
  }

  /// <summary>
  /// Workflow handle with only a pointer constructor, so it always starts out bound to the given
  /// native object.
  /// </summary>
  public class WorkflowHandle : BaseObject
  {
    protected unsafe Obratia.Dib.WFL.CWorkflow* @object;

    public unsafe WorkflowHandle(Obratia.Dib.WFL.CWorkflow* object_)
      : base((CObject*)object_)
    {
      this.@object = object_;
    }
  }

  /// <summary>
  /// Parser handle; like WorkflowHandle it has no parameterless constructor.
  /// </summary>
  public class ParserHandle : BaseObject
  {
    protected unsafe Obratia.Dib.WFL.CParser* @object;

    public unsafe ParserHandle(Obratia.Dib.WFL.CParser* object_)
      : base((CObject*)object_)
    {
      this.@object = object_;
    }
  }

  /// <summary>
  /// Typed handle that VideoRenderer.Create fills with a freshly constructed native renderer.
  /// </summary>
  public class VideoRendererHandle : BaseObject
  {
    protected unsafe CVideoRenderer* @object;

    public unsafe VideoRendererHandle(CVideoRenderer* object_)
      : base((CObject*)object_)
    {
      this.@object = object_;
    }

    public unsafe VideoRendererHandle()
    {
      this.@object = null;
    }
  }

  /// <summary>
  /// Typed handle that AudioRenderer.Create fills with a freshly constructed native renderer.
  /// </summary>
  public class AudioRendererHandle : BaseObject
  {
    protected unsafe CAudioRenderer* @object;

    public unsafe AudioRendererHandle(CAudioRenderer* object_)
      : base((CObject*)object_)
    {
      this.@object = object_;
    }

    public unsafe AudioRendererHandle()
    {
      this.@object = null;
    }
  }

  public class MetadataElementHandle : BaseObject
  {
    protected unsafe CMetadataElement* Native;

    public unsafe MetadataElementHandle(CMetadataElement* object_)
      : base((CObject*)object_)
    {
      this.Native = object_;
    }

    public unsafe MetadataElementHandle()
    {
      this.Native = null;
    }

    /// <summary>
    /// Hands out the raw pointer without a reference count change, in contrast to ToObject.
    /// </summary>
    public unsafe CMetadataElement* op_Implicit()
    {
      return Native;
    }

    /// <summary>
    /// Adds one native reference before returning, so the caller owns that reference and the object
    /// outlives this handle until the caller releases it; a null pointer is returned unchanged,
    /// with no AddRef.
    /// </summary>
    public unsafe CMetadataElement* ToObject()
    {
      if (Native != null)
      {
        NativeMethods.Object_AddRef((CObject*)Native);
      }

      return Native;
    }
  }

  /// <summary>
  /// Abstract base for time code elements that keeps a pointer typed as CTimeCodeMetadata beside
  /// the one held by the MetadataElement chain.
  /// </summary>
  public abstract class TimeCodeMetadataHandle : Media.MetadataElement
  {
    protected unsafe CTimeCodeMetadata* @object;

    /// <summary>
    /// Clears only this typed view; releasing the native object is left to base.Dispose, which the
    /// finally block runs even if the try block throws.
    /// </summary>
    protected override unsafe void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          @object = null;
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
  }

  public abstract class DateTimeOffsetMetadataHandle : Media.MetadataElement
  {
    /// <summary>
    /// Typed view used by DateTimeOffsetMetadata; Dispose clears it before the base disposal.
    /// </summary>
    protected unsafe CDateTimeOffsetMetadata* @object;

    protected override unsafe void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          @object = null;
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
  }

  /// <summary>
  /// Typed view used by Sony9PinMetadataElement for its status flag getters.
  /// </summary>
  public abstract class Sony9PinMetadataHandle : Media.MetadataElement
  {
    protected unsafe CSony9PinMetadata* @object;

    protected override unsafe void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          @object = null;
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
  }

  /// <summary>
  /// Typed view used by AfdMetadataElement for its two byte getters.
  /// </summary>
  public abstract class AfdMetadataHandle : Media.MetadataElement
  {
    protected unsafe CAfdMetadata* @object;

    protected override unsafe void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          @object = null;
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
  }

  /// <summary>
  /// Typed view for caption metadata, cleared on explicit disposal like the other metadata handles.
  /// </summary>
  public abstract class C708MetadataHandle : Media.MetadataElement
  {
    protected unsafe CC708Metadata* @object;

    protected override unsafe void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          @object = null;
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
  }
}

namespace Obratia.Dib.Managed.Stl
{
  public partial class StlTextTimingInformation : StlTextTimingHandle
  {
    /// <summary>
    /// Calls the three-argument overload and passes false for its boolean argument, so the result
    /// and timeCode come from that overload.
    /// </summary>
    public Result GetInTimeCode(Rational64 rate, out TimeCode timeCode)
    {
      return this.GetInTimeCode(rate, false, out timeCode);
    }
    /// <summary>
    /// Same forwarding as GetInTimeCode, again passing false for the boolean argument.
    /// </summary>
    public Result GetOutTimeCode(Rational64 rate, out TimeCode timeCode)
    {
      return this.GetOutTimeCode(rate, false, out timeCode);
    }
  }
}

namespace Obratia.Dib.Managed
{
  namespace Stl
  {
    public partial class StlDocument : DocumentHandle
    {
      /// <summary>
      /// Native text timing object owned by this document wrapper; Dispose2 frees it and sets it to
      /// null.
      /// </summary>
      private unsafe TextTimingHandle* tti;

      #region private methods
      /// <summary>
      /// Frees the text timing object only when one is set, and nulls the field so a second Dispose
      /// does not free it again.
      /// </summary>
      private unsafe void Dispose2()
      {
        if (this.tti != null)
        {
          NativeMethods.StlTextTimingInformation_Free((CObject*)this.tti);

          this.tti = null;
        }
      }

      #region overrides
      /// <summary>
      /// Releases the document's own native text timing object before the base releases the
      /// document itself; this runs only on explicit disposal, not from a finalizer path.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        try
        {
          if (disposing)
          {
            this.Dispose2();
          }
        }
        finally
        {
          base.Dispose(disposing);
        }
      }
      #endregion overrides
      #endregion private methods

      #region public methods
      /// <summary>
      /// Reserves a 64-byte block and constructs the native document in it. This size is tied to
      /// the native layout, and a block smaller than the constructed object would be overrun.
      /// </summary>
      public static unsafe StlDocument Create()
      {
        CStlDocument* object_ = (CStlDocument*)NativeMethods.Object_Alloc(64);

        // If the allocation fails, the native constructor is skipped and o stays null.
        CStlDocument* o = object_ != null ? NativeMethods.StlDocument_Construct(object_) : null;

        // On a failed allocation this still returns a wrapper, one that holds a null pointer,
        // rather than returning null.
        return new StlDocument(o);
      }

      public unsafe StlGeneralSubtitleInformation GetGeneralSubtitleInformation()
      {
        // Builds a new managed wrapper around the pointer the native document returns, on each
        // call.
        return new StlGeneralSubtitleInformation(NativeMethods.StlDocument_GetGeneralSubtitleInformation(@object));
      }
      #endregion
    }
  }
}

namespace Obratia.Dib.Managed.Media
{
  /// <summary>
  /// Property name keys for general media parts, assigned from PropertyName when the type is
  /// initialized.
  /// </summary>
  public class MediaProperty
  {
    public static string Duration = PropertyName.PartPropertyDuration;
    public static string Mpeg2FormatIdentifier = PropertyName.PartPropertyMpeg2FormatIdentifier;
    public static string Mpeg2TransportStreamPid = PropertyName.PartPropertyMpeg2TransportStreamPid;
  }
}

namespace Obratia.Dib.Managed.Media
{
  /// <summary>
  /// Property name keys for audio parts (transport, MPEG layer and type, and WAV loudness
  /// measures), each taken from the matching PropertyName entry.
  /// </summary>
  public class AudioProperty
  {
    public static string LpcmTransport = PropertyName.PartPropertyLpcmTransport;
    public static string MpegLayer = PropertyName.PartPropertyMpegLayer;
    public static string Mpeg2AudioType = PropertyName.PartPropertyMpeg2AudioType;
    public static string Mpeg4ObjectType = PropertyName.PartPropertyMpeg4ObjectType;
    public static string Mpeg4Transport = PropertyName.PartPropertyMpeg4Transport;
    public static string WavLoudnessValue = PropertyName.PartPropertyWavLoudnessValue;
    public static string WavLoudnessRange = PropertyName.PartPropertyWavLoudnessRange;
    public static string WavMaxTruePeakLevel = PropertyName.PartPropertyWavMaxTruePeakLevel;
    public static string WavMaxMomentaryLoudness = PropertyName.PartPropertyWavMaxMomentaryLoudness;
    public static string WavMaxShortTermLoudness = PropertyName.PartPropertyWavMaxShortTermLoudness;
  }
}

namespace Obratia.Dib.Managed
{
  namespace Media
  {
    public partial class MetadataElement : MetadataElementHandle
    {
      /// <summary>
      /// Always yields null, whatever the element holds.
      /// </summary>
      [Obsolete("Deprecated on 11/15/2016. Use Extract")]
      public MetadataElement Element
      {
        get
        {
          return null; 
        }
      }
    }
  }
}

namespace Obratia.Dib.Managed
{
  namespace Media
  {
    public partial class TimeCodeMetadataElement : TimeCodeMetadataHandle
    {
      /// <summary>
      /// Forwards to Clone, so it adds a native reference to sample's object in the same way.
      /// </summary>
      [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
      public static TimeCodeMetadataElement Create(MetadataElement sample)
      {
        return Clone(sample);
      }

      /// <summary>
      /// Chooses a native constructor by metadata type. For example, TimeCodeMetadataLtc allocates
      /// 64 bytes, runs LtcTimeCodeMetadata_Constructor on them and casts the result to the
      /// CTimeCodeMetadata base pointer. Any type not listed in the switch returns null.
      /// </summary>
      public static unsafe TimeCodeMetadataElement Create(MetadataType type)
      {
        switch (type)
        {
          case MetadataType.TimeCodeMetadataType:
          {
            // Each case passes null as the constructor's second argument and reserves the same 64
            // bytes.
            CTimeCodeMetadata* _native = (CTimeCodeMetadata*)NativeMethods.Object_Alloc(64);

            CTimeCodeMetadata* _native2 = _native != null ? NativeMethods.TimeCodeMetadata_Constructor(_native, null) : null;

            return new TimeCodeMetadataElement(_native2);
          }
          case MetadataType.TimeCodeMetadataRs422:
          {
            CRs422TimeCodeMetadata* _native = (CRs422TimeCodeMetadata*)NativeMethods.Object_Alloc(64);

            CRs422TimeCodeMetadata* _native2 = _native != null ? NativeMethods.Rs422TimeCodeMetadata_Constructor(_native, null) : null;

            // The subtype pointer is cast to its CTimeCodeMetadata base so that one wrapper type
            // serves every time code variant.
            return new TimeCodeMetadataElement((CTimeCodeMetadata*)_native2);
          }
          case MetadataType.TimeCodeMetadataVitc:
          {
            CVitcTimeCodeMetadata* _native = (CVitcTimeCodeMetadata*)NativeMethods.Object_Alloc(64);

            CVitcTimeCodeMetadata* _native2 = _native != null ? NativeMethods.VitcTimeCodeMetadata_Constructor(_native, null) : null;

            return new TimeCodeMetadataElement((CTimeCodeMetadata*)_native2);
          }
          case MetadataType.TimeCodeMetadataVitc1:
          {
            CVitc1TimeCodeMetadata* _native = (CVitc1TimeCodeMetadata*)NativeMethods.Object_Alloc(64);

            CVitc1TimeCodeMetadata* _native2 = _native != null ? NativeMethods.Vitc1TimeCodeMetadata_Constructor(_native, null) : null;

            return new TimeCodeMetadataElement((CTimeCodeMetadata*)_native2);
          }
          case MetadataType.TimeCodeMetadataVitc2:
          {
            CVitc2TimeCodeMetadata* _native = (CVitc2TimeCodeMetadata*)NativeMethods.Object_Alloc(64);

            CVitc2TimeCodeMetadata* _native2 = _native != null ? NativeMethods.Vitc2TimeCodeMetadata_Constructor(_native, null) : null;

            return new TimeCodeMetadataElement((CTimeCodeMetadata*)_native2);
          }
          case MetadataType.TimeCodeMetadataLocalTime:
          {
            CLocalTimeCodeMetadata* _native = (CLocalTimeCodeMetadata*)NativeMethods.Object_Alloc(64);

            CLocalTimeCodeMetadata* _native2 = _native != null ? NativeMethods.LocalTimeCodeMetadata_Constructor(_native, null) : null;

            return new TimeCodeMetadataElement((CTimeCodeMetadata*)_native2);
          }
          case MetadataType.TimeCodeMetadataLtc:
          {
            CLtcTimeCodeMetadata* _native = (CLtcTimeCodeMetadata*)NativeMethods.Object_Alloc(64);

            CLtcTimeCodeMetadata* _native2 = _native != null ? NativeMethods.LtcTimeCodeMetadata_Constructor(_native, null) : null;

            return new TimeCodeMetadataElement((CTimeCodeMetadata*)_native2);
          }
        }

        return null;
      }

      /// <summary>
      /// Takes a new native reference through ToObject, so the clone shares the native object
      /// instead of copying it. The cast is not checked, so element must wrap a time code object.
      /// </summary>
      public static unsafe TimeCodeMetadataElement Clone(MetadataElement element)
      {
        CMetadataElement* _native = element.ToObject();

        // CTimeCodeMetadata is a subclass of CMetadataElement
        return new TimeCodeMetadataElement((CTimeCodeMetadata*)_native); 
      }

      public TimeCodeMetadataElement()
      {
      }

      /// <summary>
      /// Passes a copy of the native time code that timeCode.Value points to.
      /// </summary>
      public unsafe void SetTimeCode(TimeCode timeCode)
      {
        NativeMethods.TimeCodeMetadata_SetTimeCodeCtorTypeconst7(@object, *timeCode.Value);
      }

      /// <summary>
      /// Sets the time code from separate hour, minute, second and frame bytes, all forwarded to
      /// native code unchanged.
      /// </summary>
      public unsafe void SetTimeCode(byte hours, byte minutes, byte seconds, byte frames)
      {
        NativeMethods.TimeCodeMetadata_SetTimeCodeCtorTypeconstubyte_ubyte_ubyte_ubyte(@object, hours, minutes, seconds, frames);
      }

      /// <summary>
      /// Forwards four user group bytes in the order 12, 34, 56, 78.
      /// </summary>
      public unsafe void SetUserGroupData(byte ug12, byte ug34, byte ug56, byte ug78)
      {
        NativeMethods.TimeCodeMetadata_SetUserGroup(@object, ug12, ug34, ug56, ug78);
      }
    }
  }
}

namespace Obratia.Dib.Managed.Media
{
  public partial class DateTimeOffsetMetadata : DateTimeOffsetMetadataHandle
  {
    /// <summary>
    /// Allocates 56 bytes, smaller than the time code block, and constructs the native
    /// date-time-offset metadata in it; if the allocation fails the wrapper holds null.
    /// </summary>
    public static unsafe DateTimeOffsetMetadata Create()
    {
      CDateTimeOffsetMetadata* _native = (CDateTimeOffsetMetadata*)NativeMethods.Object_Alloc(56);

      CDateTimeOffsetMetadata* _native2 = _native != null ? NativeMethods.DateTimeOffsetMetadata_Constructor(_native, null) : null;

      return new DateTimeOffsetMetadata(_native2);
    }

    /// <summary>
    /// Shares element's native object by adding a reference through ToObject and reinterprets it
    /// without a type check, so the element must already hold date-time-offset metadata.
    /// </summary>
    public static unsafe DateTimeOffsetMetadata Clone(MetadataElement element)
    {
      CMetadataElement* _native = element.ToObject();

      // CDateTimeOffsetMetadata is a subclass of CMetadataElement
      return new DateTimeOffsetMetadata((CDateTimeOffsetMetadata*)_native); 
    }

    public DateTimeOffsetMetadata()
    {
    }
  }
}

namespace Obratia.Dib.Managed
{
  namespace Media
  {
    public partial class Sony9PinMetadataElement : Sony9PinMetadataHandle
    {
      /// <summary>
      /// Adds a reference to element's native object and views it as a status flag element; no type
      /// check takes place.
      /// </summary>
      public static unsafe Sony9PinMetadataElement Clone(MetadataElement element)
      {
        CMetadataElement* _native = element.ToObject();

        // CSony9PinMetadata is a subclass of CMetadataElement
        return new Sony9PinMetadataElement((CSony9PinMetadata*)_native); 
      }

      /// <summary>
      /// Kept for older callers; it calls Clone with the same effect.
      /// </summary>
      [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
      public static Sony9PinMetadataElement Create(MetadataElement sample)
      {
        return Clone(sample);
      }

      public Sony9PinMetadataElement()
      {
      }

      /// <summary>
      /// Each flag property queries native code on every read and caches nothing, so values follow
      /// the native object's current state.
      /// </summary>
      public unsafe bool Local
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetLocal(this.@object);
        }
      }

      public unsafe bool HardwareError
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetHardwareError(this.@object);
        }
      }

      public unsafe bool TapeOut
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetTapeOut(this.@object);
        }
      }

      public unsafe bool Play
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetPlay(this.@object);
        }
      }

      public unsafe bool Record
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetRecord(this.@object);
        }
      }

      public unsafe bool FastForward
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetFastForward(this.@object);
        }
      }

      public unsafe bool Rewind
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetRewind(this.@object);
        }
      }

      public unsafe bool Eject
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetEject(this.@object);
        }
      }

      public unsafe bool Stop
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetStop(this.@object);
        }
      }

      /// <summary>
      /// Reads through Sony9PinMetadata_GetStandBy, whose casing differs from the property name.
      /// </summary>
      public unsafe bool Standby
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetStandBy(this.@object);
        }
      }

      public unsafe bool CuedUp
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetCuedUp(this.@object);
        }
      }

      public unsafe bool Still
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetStill(this.@object);
        }
      }

      public unsafe bool Reverse
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetReverse(this.@object);
        }
      }

      public unsafe bool Variable
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetVariable(this.@object);
        }
      }

      public unsafe bool Jog
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetJog(this.@object);
        }
      }

      public unsafe bool Shuttle
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetShuttle(this.@object);
        }
      }

      public unsafe bool ServoLock
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetServoLock(this.@object);
        }
      }

      public unsafe bool Cueing
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetCueing(this.@object);
        }
      }

      public unsafe bool Preroll
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetPreroll(this.@object);
        }
      }

      public unsafe bool Preview
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetPreview(this.@object);
        }
      }

      public unsafe bool AutoEdit
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetAutoEdit(this.@object);
        }
      }

      public unsafe bool Review
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetReview(this.@object);
        }
      }

      public unsafe bool Edit
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetEdit(this.@object);
        }
      }

      public unsafe bool RecordInhibit
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetRecordInhibit(this.@object);
        }
      }

      public unsafe bool SystemAlarm
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetSystemAlarm(this.@object);
        }
      }

      public unsafe bool ServoAlarm
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetServoAlarm(this.@object);
        }
      }

      public unsafe bool EndOfTape
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetEndOfTape(this.@object);
        }
      }

      /// <summary>
      /// Reported separately from EndOfTape by its own native getter.
      /// </summary>
      public unsafe bool NearEndOfTape
      {
        get
        {
          return (bool)NativeMethods.Sony9PinMetadata_GetNearEndOfTape(this.@object);
        }
      }
    }
  }
}

namespace Obratia.Dib.Managed
{
  namespace Media
  {
    public partial class AfdMetadataElement : AfdMetadataHandle
    {
      /// <summary>
      /// Calls Clone, which shares the native object and adds a reference.
      /// </summary>
      [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
      public static AfdMetadataElement Create(MetadataElement sample)
      {
        return Clone(sample);
      }

      /// <summary>
      /// Constructs native AFD metadata in a 56-byte block and wraps it, including when the pointer
      /// is null.
      /// </summary>
      public static unsafe AfdMetadataElement Create()
      {
        CAfdMetadata* _native = (CAfdMetadata*)NativeMethods.Object_Alloc(56);

        CAfdMetadata* _native2 = _native != null ? NativeMethods.AfdMetadata_Constructor(_native, null) : null;

        return new AfdMetadataElement(_native2);
      }

      /// <summary>
      /// The returned element shares element's native object through the reference taken by
      /// ToObject.
      /// </summary>
      public static unsafe AfdMetadataElement Clone(MetadataElement element)
      {
        CMetadataElement* _native = element.ToObject();

        // CAfdMetadata is a subclass of CMetadataElement
        return new AfdMetadataElement((CAfdMetadata*)_native); 
      }

      public AfdMetadataElement()
      {
      }

      /// <summary>
      /// Narrows the native getter's result to a byte on every read.
      /// </summary>
      public unsafe byte ActiveFormat
      {
        get
        {
          return (byte)NativeMethods.AfdMetadata_GetActiveFormat(@object);
        }
      }

      /// <summary>
      /// Reads the aspect ratio byte from the native object, with no caching.
      /// </summary>
      public unsafe byte AspectRatio
      {
        get
        {
          return (byte)NativeMethods.AfdMetadata_GetAspectRatio(@object);
        }
      }
    }
  }
}

namespace Obratia.Dib.Managed
{
  namespace Windows
  {
    public partial class VideoRenderer : VideoRendererHandle
    {

      /// <summary>
      /// Reserves 96 bytes and constructs the renderer in them from the raw properties pointer.
      /// Unlike the metadata factories, this returns null rather than an empty wrapper when
      /// allocation or construction yields null.
      /// </summary>
      public static unsafe VideoRenderer Create(VideoProperties properties)
      {
        CVideoRenderer* _native = (CVideoRenderer*)NativeMethods.Object_Alloc(96);

        // The properties pointer comes from op_Implicit, which adds no reference, so properties
        // must stay alive for as long as the constructor needs it.
        CVideoRenderer* _native2 = _native != null ? NativeMethods.CVideoRenderer_Constructor_Type4(_native, properties.op_Implicit(), null) : null;

        if (_native2 != null)
        {
          return new VideoRenderer(_native2);
        }

        return null;
      }
    }
  }
}

namespace Obratia.Dib.Managed
{
  namespace Windows
  {
    public partial class AudioRenderer : AudioRendererHandle
    {
      /// <summary>
      /// Field typed with ReceiveProgressDelegate, declared beside the renderer's native pointer.
      /// </summary>
      private ReceiveProgressDelegate receiveProgressDelegate;

      #region public methods
      /// <summary>
      /// Passes the buffer count and per-buffer size to the native renderer unchanged.
      /// </summary>
      public unsafe void Initialize(int numBuffers, int bufSize)
      {
        NativeMethods.CAudioRenderer_Initialize(@object, numBuffers, bufSize);
      }

      /// <summary>
      /// Reserves a 1920-byte block for the audio renderer and returns null if either the
      /// allocation or the construction gives null.
      /// </summary>
      public static unsafe AudioRenderer Create()
      {
        CAudioRenderer* _native = (CAudioRenderer*)NativeMethods.Object_Alloc(1920);
        CAudioRenderer* _native2 = _native != null ? NativeMethods.CAudioRenderer_Constructor(_native) : null;

        if (_native2 != null)
        {
          return new AudioRenderer(_native2);
        }

        return null;
      }

      public unsafe void Reset()
      {
        NativeMethods.CAudioRenderer_Reset(@object);
      }

      /// <summary>
      /// Forwards the rate to the native overall playback rate setter.
      /// </summary>
      public unsafe void SetPlaybackRate(double rate)
      {
        NativeMethods.CAudioRenderer_SetOverallPlaybackRate(@object, rate);
      }

      public unsafe void End()
      {
        NativeMethods.CAudioRenderer_End(@object);
      }

      /// <summary>
      /// Pause and Unpause are a pair of separate native calls, and nothing here tracks which state
      /// is current.
      /// </summary>
      public unsafe void Pause()
      {
        NativeMethods.CAudioRenderer_Pause(@object);
      }

      public unsafe void Unpause()
      {
        NativeMethods.CAudioRenderer_Unpause(@object);
      }

      /// <summary>
      /// AllowWrite and NoWrite switch the native renderer's write permission, and the wrapper
      /// keeps no flag of its own.
      /// </summary>
      public unsafe void AllowWrite()
      {
        NativeMethods.CAudioRenderer_AllowWrite(@object);

      }
      public unsafe void NoWrite()
      {
        NativeMethods.CAudioRenderer_NoWrite(@object);
      }

      /// <summary>
      /// Reads the current volume from the native renderer on each call.
      /// </summary>
      public unsafe double GetVolume()
      {
        return NativeMethods.CAudioRenderer_GetVolume(@object);
      }

      public unsafe void SetVolume(double volume)
      {
        NativeMethods.CAudioRenderer_SetVolume(@object, volume);
      }

      #endregion

      /// <summary>
      /// Callback shape taking the audio time as a double and returning a Result.
      /// </summary>
      public delegate Result ReceiveProgressDelegate(double audioTime);
    }
  }
}
