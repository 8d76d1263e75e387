/*
 * Declares opaque value types that stand for native C++ classes, so managed code can hold and pass
 * typed pointers to them. Each struct fixes its total byte size through StructLayout Size and
 * keeps one private long. Only that size is visible here, not any field layout, so the types are
 * meant to be reached through pointers such as CVideoSamplePool*.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct CAudioSamplePool
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct CGraphicsContext_Serializer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct CGraphicsSurfacePool
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct CGraphicsSurface_Serializer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 96)]
internal struct CHlsAudioMedia
{
  private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct CHlsEncryption
{
  private long data;
}

/// <summary>
/// Here the declared 8 bytes equal the single long field exactly, with no room beyond it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CHlsMedia
{
  private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct CHlsMediaStream
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 96)]
internal struct CHlsSubtitleMedia
{
  private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct CHlsVideoMedia
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 120)]
internal struct CHssContainer
{
  private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct CHssMedia
{
  private long data;
}

/// <summary>
/// Public, unlike the others, because the public VideoSamplePool constructor takes a pointer to
/// this type and C# requires consistent accessibility.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
public struct CVideoSamplePool
{
  private long data;
}
