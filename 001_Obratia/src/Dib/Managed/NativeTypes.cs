/*
 * Declares opaque value types named after native filters, converters, compressors, indexers, and
 * RTP frames and profiles, so managed code can hold and pass typed pointers to them. Each struct
 * is marked as a native C++ class and given a fixed size of 16 bytes through StructLayout. Its one
 * private long field is never read, so the type carries a size and a name but no readable content.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed;

/// <summary>
/// Native filters, indexers and RTP objects that the codec filter, indexer and RTP wrappers hold by
/// pointer only, under the namespace those wrappers name them in.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioCompressor
{
  /// <summary>
  /// Size = 16 pads the struct past its single 8-byte field, so sizeof reports 16. Changing the
  /// field leaves that size alone, but changing Size moves every pointer step over an array of
  /// these, since p + 1 advances by sizeof.
  /// </summary>
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioConverter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioDecompressor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioFanInConverter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioFanInFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioFanOutConverter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioFanOutFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioIndexer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CAudioTransformFilter
{
  private long data;
}

/// <summary>
/// CIndexer, CMediaIndexer and the audio, video and subtitle indexers are separate, unrelated
/// structs with no layout linking them, so a pointer to one becomes a pointer to another only by an
/// explicit cast.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CIndexer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CIndexerTraverser
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMediaIndexer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMetadataConverter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMetadataFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMetadataTransformFilter
{
  private long data;
}

/// <summary>
/// The RTP frame and profile types keep the same 16-byte layout. As value types they cannot inherit
/// from each other, so any relation between the native classes lives only in the casts the wrappers
/// make.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CRtpApplicationFrame
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CRtpAudioFrame
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CRtpProfile
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CRtpVideoFrame
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSubtitleConverter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSubtitleFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSubtitleIndexer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CSubtitleTransformFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoCompressor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoDecompressor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoFanInFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoFanOutCompressor
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoFanOutFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoFilter
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoIndexer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoTransformFilter
{
  private long data;
}
