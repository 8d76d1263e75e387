/*
 * Declares the native engine types as value types that managed code holds only by pointer: each is
 * marked NativeCppClass as an unmanaged type, uses sequential layout with an explicit Size, and
 * declares one private long. Size, not the single field, fixes each struct's length, so sizeof,
 * Marshal.SizeOf and pointer arithmetic all follow the Size value, which is 16 bytes for most of
 * them. The wrappers in Obratia.Dib.Managed keep typed pointers to these structs and cast between
 * them to follow the native class chain, as PipelineEngine does from CPipelineEngine* to CObject*.
 * Only CVariant and CPipelineAudioMeter nest further types; the rest declare nothing beyond their
 * field in this file.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib;

/// <summary>
/// Native engine objects that the managed wrappers hold by pointer only. Public where a public
/// signature exposes them; Size from the allocation sites where they show it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CObject
{
  /// <summary>
  /// The one declared field takes the first 8 bytes and Size = 16 sets the rest, so sizeof(CObject)
  /// is 16 and a CObject* steps 16 bytes when incremented; the field is private and not read in
  /// this file, so no native member is visible through it.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CString
{
  /// <summary>
  /// Partial, like CObject, so other files may add members; a field added in another part would
  /// change this layout, and C# leaves the field order across parts of a sequential struct
  /// unspecified.
  /// </summary>
  private long data;
}

/// <summary>
/// Not partial, so all of CByteArray is declared here: 16 bytes, one private long and nothing else.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CByteArray
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CStackTrace
{
  private long data;
}

/// <summary>
/// PipelineClipEvent hands its CPipelineClipEvent* to Event as a CEvent*; both structs are 16
/// bytes, and the pointer cast keeps the address and changes only its type.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CEvent
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CLeaks
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPerformanceCounter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CStream
{
  private long data;
}

/// <summary>
/// BufferedStream.Create allocates 72 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 72)]
public struct CBufferedStream
{
  /// <summary>
  /// Worked size: the long fills bytes 0 to 7 and Size pads the remainder, so 72 - 8 = 64 bytes are
  /// padding and sizeof(CBufferedStream) is 72.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CDataReference
{
  private long data;
}

/// <summary>
/// TimeCodeHandle allocates 48 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
public struct CTimeCode
{
  /// <summary>
  /// Same rule at 48: 8 declared bytes followed by 40 bytes of padding.
  /// </summary>
  private long data;
}

/// <summary>
/// The properties common to the media kinds: video, audio and subtitle properties are kinds of it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMediaProperties
{
  /// <summary>
  /// At 16 bytes this is smaller than each of its kinds (232, 664 and 120); a pointer cast from one
  /// of them to CMediaProperties* keeps the address, but indexing or incrementing that pointer
  /// steps 16 bytes, not the size of the object it points at.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMediaPropertiesExtension
{
  private long data;
}

/// <summary>
/// VideoProperties.Create allocates 232 bytes (0xE8) for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 232)]
public partial struct CVideoProperties
{
  /// <summary>
  /// Partial, as is CAudioProperties, so members may be added in other files; the Size set here
  /// still fixes the length.
  /// </summary>
  private long data;
}

/// <summary>
/// AudioProperties.Create allocates 664 bytes (0x298) for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 664)]
public partial struct CAudioProperties
{
  private long data;
}

/// <summary>
/// SubtitleProperties.Create allocates 120 bytes (0x78) for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 120)]
public struct CSubtitleProperties
{
  /// <summary>
  /// Not partial, unlike the video and audio properties, so its whole declaration is here.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CContainerContext
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CContainerReader
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageMedia
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageAudioMedia
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageVideoMedia
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageSubtitleMedia
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageContext
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CRtpFrame
{
  /// <summary>
  /// The frame delegate receives a CRtpFrame*; copying a frame by value through that pointer copies
  /// 16 bytes only, whatever the native frame holds.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CTiqStringDescriptor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CTiqVariantNameDescriptor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CTiqThumbnailUriDescriptor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMediaFilter
{
  private long data;
}

/// <summary>
/// One value and its type tag; the variant converters allocate 48 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
public partial struct CVariant
{
  /// <summary>
  /// The long covers the first 8 of 48 bytes; the value and its tag have no managed fields, so
  /// neither can be read through this struct.
  /// </summary>
  private long data;

  /// <summary>
  /// The type tags, numbered as in Obratia.Dib.Managed.Media.DibPropertyType; the converters name
  /// some tags in more than one way.
  /// </summary>
  public enum VariantType
  {
    /// <summary>
    /// No member has the value 0, so default(VariantType) and an unset tag match no name, and
    /// Enum.IsDefined returns false for them.
    /// </summary>
    Bool = 1,
    /// <summary>
    /// An alias, not a new value: a switch cannot list Bool and Boolean as separate cases, and
    /// ToString on 1 returns one of the names sharing that value without promising which.
    /// </summary>
    Boolean = Bool,
    Char = 2,
    WChar = Char,
    /// <summary>
    /// UChar is 4 while Char is 2, so 3 has no name; (VariantType)3 prints as its number, "3".
    /// </summary>
    UChar = 4,
    UInt8 = UChar,
    Byte = UChar,
    Short = 5,
    Int16 = Short,
    UShort = 6,
    UInt16 = UShort,
    Int = 7,
    Int32 = Int,
    UInt = 8,
    UInt32 = UInt,
    Long = 9,
    Int64 = Long,
    ULong = 10,
    UInt64 = ULong,
    /// <summary>
    /// The numbering jumps from 10 to 13; 11 and 12 have no name, so casting either gives an
    /// undefined tag.
    /// </summary>
    Float = 13,
    Double = 14,
    Pointer = 15,
    IntPtr = Pointer,
    /// <summary>
    /// Object, 16, is the highest value and the last member with a number of its own; every member
    /// after it names an earlier one.
    /// </summary>
    Object = 16,
    /// <summary>
    /// Each alias is set from a member name rather than a number, so renumbering a base member
    /// moves every alias with it; Int64, Int64Type, VT_INT64 and kInt64 all follow Long, which is
    /// 9.
    /// </summary>
    BoolType = Bool,
    VT_BOOL = Bool,
    Int8 = Char,
    Int8Type = Char,
    VT_SINT8 = Char,
    UInt8Type = UChar,
    VT_UINT8 = UChar,
    Int16Type = Short,
    VT_INT16 = Short,
    UInt16Type = UShort,
    VT_UINT16 = UShort,
    Int32Type = Int,
    VT_INT32 = Int,
    UInt32Type = UInt,
    VT_UINT32 = UInt,
    Int64Type = Long,
    VT_INT64 = Long,
    UInt64Type = ULong,
    VT_UINT64 = ULong,
    FloatType = Float,
    VT_FLOAT32 = Float,
    DoubleType = Double,
    VT_FLOAT64 = Double,
    Ptr = Pointer,
    PointerType = Pointer,
    VT_PTR = Pointer,
    /// <summary>
    /// SByte names the signed 8-bit tag Char, 2, while Byte names UChar, 4.
    /// </summary>
    SByte = Char,
    Single = Float,
    kBool = Bool,
    kInt8 = Char,
    kUint8 = UChar,
    kInt16 = Short,
    kUint16 = UShort,
    kInt32 = Int,
    kUint32 = UInt,
    kInt64 = Long,
    kUint64 = ULong,
    kFloat = Float,
    kDouble = Double,
    /// <summary>
    /// Enum.Parse with any name gives the shared value: parsing "kPointer", "VT_PTR" or "IntPtr"
    /// each yields 15.
    /// </summary>
    kPointer = Pointer,
  }
}

/// <summary>
/// The sample structs below are larger (112, 128 and 112 bytes) than this 16-byte one, so a
/// CMediaSample* pointing at one of them also steps only 16 bytes when incremented.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMediaSample
{
  private long data;
}

/// <summary>
/// 112 bytes, the same as CSubtitleSample, while CVideoSample is 128.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 112)]
public struct CAudioSample
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 128)]
public struct CVideoSample
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 112)]
public struct CSubtitleSample
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMemoryContext
{
  private long data;
}

/// <summary>
/// 48 bytes against 16 for CMemoryContext, so the two do not line up when copied by value.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
public struct CHostMemoryContext
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CGraphicsContext
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct COpenCLGraphicsContext
{
  private long data;
}

/// <summary>
/// GraphicsContextExtension.Create allocates 40 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
public struct CGraphicsContextExtension
{
  private long data;
}

/// <summary>
/// Properties.Create allocates 48 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
public struct CProperties
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CStlProperties
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVttProperties
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CDvbSubtitleProperties
{
  private long data;
}

/// <summary>
/// Mpeg4TimedTextProperties.Create allocates 64 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CMpeg4TimedTextProperties
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CLockedDataReference
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMemoryDataReference
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPixelDataReference
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPixelBufferDataReference
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CStorageDataReference
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CFileStream
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CFileDescriptorStream
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAtom
{
  /// <summary>
  /// Same 16-byte shape as CDefaultAtom further down.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CAafReader
{
  /// <summary>
  /// Partial, as are the composition and segment structs after it, so each may gain members in
  /// other files.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CCompositionDetails
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CCompositionTrackDetails
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CSegmentData
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMpeg4Reader
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMpeg4AvcAccessUnit
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMpeg4ContainerDataReference
{
  private long data;
}

/// <summary>
/// Mpeg4TimedTextDataReference.Create allocates 80 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 80)]
public struct CMpeg4TimedTextDataReference
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 80)]
public struct CMpeg4TimedTextProperty
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
public struct CMpeg4TimedTextSample
{
  private long data;
}

/// <summary>
/// A video renderer; VideoRenderer.Create allocates 96 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 96)]
public struct CVideoRenderer
{
  private long data;
}

/// <summary>
/// An audio renderer; AudioRenderer.Create allocates 1920 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1920)]
public struct CAudioRenderer
{
  /// <summary>
  /// The largest Size here: a local CAudioRenderer or a by-value copy takes 1920 bytes, 1912 of
  /// them padding after the long.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CRtmpServer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CMetadata
{
  /// <summary>
  /// The metadata structs here differ in size, 64 bytes for CMetadata and 56 or 64 for most of the
  /// others, so by-value copies between them do not line up and only pointers pass between them.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMetadataElement
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
public partial struct CAfdMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
public partial struct CC608Metadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public partial struct CC708Metadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
public struct CDateTimeOffsetMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
public partial struct CHintMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSony9PinMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
public partial struct CVbiMetadata
{
  private long data;
}

/// <summary>
/// This and the six time code structs after it all use 64 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CTimeCodeMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CLocalTimeCodeMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CLtcTimeCodeMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CRs422TimeCodeMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CVitcTimeCodeMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CVitc1TimeCodeMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CVitc2TimeCodeMetadata
{
  private long data;
}

/// <summary>
/// The SCTE 35 structs from here to CScte35SegmentationDescriptor are all 16 bytes; the partial
/// ones among them may take members from other files.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte35Metadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte35SpliceInformationSection
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte35SpliceCommand
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte35SpliceNull
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte35SpliceSchedule
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte35SpliceInsert
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte35TimeSignal
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte35BandwidthReservation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte35PrivateCommand
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte35SpliceDescriptor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte352AvailDescriptor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte35SegmentationDescriptor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
public partial struct CScte104Metadata
{
  /// <summary>
  /// 56 bytes, unlike the 16-byte SCTE 104 operation and request structs that follow.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte104Operation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte104SpliceRequest
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte104SpliceNullRequest
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte104TimeSignalRequest
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte104InsertAvailDescriptorRequest
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte104InsertDtmfDescriptorRequest
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte104InsertSegmentationDescriptorRequest
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CScte104ProprietaryCommandRequest
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte104DarkOperation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CTiqMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CTiqMessage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CTiqDescriptor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
public struct CSccFile
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 112)]
public struct CCiemConfiguration
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CUltCache
{
  /// <summary>
  /// 64 bytes, against 96 for CMccCache and 16 for CUltCacheItem.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 96)]
public struct CMccCache
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CUltCacheItem
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
public struct CStlDocument
{
  /// <summary>
  /// StlGeneralSubtitleInformation takes a pointer to CStlGeneralSubtitleInformation below, which
  /// is 16 bytes as declared.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CStlGeneralSubtitleInformation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CStlTextTimingInformation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CScte104CommandGist
{
  private long data;
}

/// <summary>
/// A context over a directory; the older container context allocates 48 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
public struct CContainerDirectoryContext
{
  /// <summary>
  /// 48 bytes against 16 for CContainerContext and CContainerMultiDirectoryContext.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CContainerMultiDirectoryContext
{
  private long data;
}

/// <summary>
/// The AAF writer context allocates 96 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 96)]
public partial struct CAafContainerWriterContext
{
  /// <summary>
  /// Partial and 96 bytes; as with every struct here, Size rather than the declared field sets the
  /// length.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageEncryption
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageEncryptionKey
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageProtectionSystem
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPackageMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSource
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSourceReader
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSourceWriter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CDeviceMessage
{
  /// <summary>
  /// DeviceMessage's constructor takes this pointer type and passes it on to DeviceMessageWrapper.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSony9PinDeviceMessage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CContainerDataReference
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CDefaultAtom
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineEngine
{
  /// <summary>
  /// PipelineEngine keeps a CPipelineEngine* and passes it to BaseObject as a CObject*; each of the
  /// six engine structs below is cast to this type by its wrapper.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineTriggerEngine
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineLogEngine
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineScheduleEngine
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelinePrintEngine
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineControlledPlayoutEngine
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineNullEngine
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineControlStation
{
  /// <summary>
  /// The control station structs here are 16 bytes each, as is the base CPipelineControlStation.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineManualControlStation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineRS422ControlStation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineWebServiceControlStation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineTrigger
{
  /// <summary>
  /// PipelineManualTrigger and PipelineBreakTrigger pass their pointers up as CPipelineTrigger*.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineManualTrigger
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineBreakTrigger
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineAnalyzer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineBreakAnalyzer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineClip
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineClipEvent
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineDeviceFailedEvent
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineWriterEvent
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineDeviceMessage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineMovContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineMxfAtomContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineMxfItemContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineTifoContainer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineReader
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 176)]
public struct CPipelineMovReader
{
  /// <summary>
  /// 176 bytes against 16 for CPipelineReader, the type PipelineMovReader casts its pointer to.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineAudioMeter
{
  private long data;

  /// <summary>
  /// A nested type adds no field, so CPipelineAudioMeter stays at 16 bytes; code names this struct
  /// as CPipelineAudioMeter.Levels.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  public struct Levels
  {
    private long data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelinePresentation
{
  /// <summary>
  /// PipelinePresentation stores this type and hands it to BaseObject as a CObject*;
  /// CPipelineQuickTimePresentation below is cast to it.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineQuickTimePresentation
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineApplicationPresentationFormat
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineRtpProfile
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineVideoProfile
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelinePcmAudioProfile
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineAtomProfile
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineApplicationFrame
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineAtomFrame
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineSonyFrame
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelinePcmAudioFrame
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineStorageModel
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineDirectAttachedStorage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineNetworkAttachedStorage
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineStorageAreaNetwork
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineFileNamingConvention
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineMetadata
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CPipelineWriter
{
  /// <summary>
  /// The last public struct; every struct after it is internal.
  /// </summary>
  private long data;
}

/// <summary>
/// Internal, so no public or protected member of a public type can use it in its signature.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ResultArgumentNull
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct hi
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct gt
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct oh
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct oi
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct rq
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct rs
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct rt
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ru
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct rw
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct rx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct ry
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct sa
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct sb
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct Mpeg4AvcNalUnitEnumerator
{
  /// <summary>
  /// Not partial and with nothing but its field, so it declares nothing callable; code can only
  /// hold it, copy it or point at it.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _Pipeline
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SubtitleInformationHandle
{
  /// <summary>
  /// Internal and not partial: its whole declaration is the one private long and the 16-byte Size.
  /// </summary>
  private long data;
}
