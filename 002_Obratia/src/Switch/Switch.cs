/*
 * Declares opaque 8-byte value types that mirror native C++ classes, some grouped under nested
 * static classes that only scope their names, alongside empty managed classes. Each struct is one
 * private long whose Size of 8 equals that field, so none carries padding.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Switch;

// Native objects of the video surfaces and renderers, held by pointer only.

internal static class dg
{
  /// <summary>
  /// The nested static class only scopes blv, so it is reached as dg.__l26.blv; the class has no
  /// members of its own.
  /// </summary>
  internal static class __l26
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct blv
    {
      private long data;
    }
  }

  internal static class __l31
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct blw
    {
      private long data;
    }
  }
}

internal static class dh
{
  internal static class __l2
  {
    /// <summary>
    /// SrgbEncoderState is reached as dh.__l2.SrgbEncoderState; the nesting adds no state or
    /// behavior.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SrgbEncoderState
    {
      private long data;
    }
  }
}

/// <summary>
/// The managed timecode entry field kept through a GCHandle.
/// </summary>
public class DSysTimeCodeEntryField
{
}

/// <summary>
/// All these structs share one layout, yet each is a distinct type. A pointer to HDRSwapChain does
/// not convert to a pointer to any other struct here without an explicit cast.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HDRSwapChain
{
  private long data;
}

/// <summary>
/// The managed object that answers mouse events, kept through a GCHandle.
/// </summary>
public class MouseResponder
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MouseTracker
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Renda
{
  private long data;
}

internal static class RendaLocals
{
  /// <summary>
  /// PayloadA and PayloadB have identical layouts, but keeping them as separate types keeps their
  /// pointers apart.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct PayloadA
  {
    private long data;
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct PayloadB
  {
    private long data;
  }
}

internal static class ResultOwner
{
  /// <summary>
  /// Local26 and Local31 each hold one struct, so ResultCopy26 and ResultCopy31 stay distinct types
  /// reached by their full nested names.
  /// </summary>
  internal static class Local26
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ResultCopy26
    {
      private long data;
    }
  }

  internal static class Local31
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ResultCopy31
    {
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TimeCodeField
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct UpsellStaticText
{
  private long data;
}

/// <summary>
/// The managed video element kept through a GCHandle.
/// </summary>
public class VideoElement
{
}

/// <summary>
/// VideoSurface and VideoSurfaceXp are separate 8-byte types. Neither struct holds any link to the
/// managed VideoElement class above.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoSurface
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoSurfaceXp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WriteableBitmapSurface
{
  private long data;
}
