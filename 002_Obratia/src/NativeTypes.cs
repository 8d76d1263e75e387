using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native objects of the desktop layer that Module1 holds by pointer only: slots that hold one COM or
// object pointer, handles, renderers, and the COM interfaces they point to (pointer only; nothing
// calls through them here).

/// <summary>
/// The Direct3D 9 surface formats that Module1 maps the graphics surface formats to; the YUV ones
/// are four-character codes, as Module1 writes NV12 itself.
/// </summary>
internal enum _D3DFORMAT
{
  D3DFMT_UNKNOWN = 0,
  D3DFMT_A8R8G8B8 = 21,
  D3DFMT_X8R8G8B8 = 22,
  D3DFMT_UYVY = ('Y' << 24) | ('V' << 16) | ('Y' << 8) | 'U',
  D3DFMT_YUY2 = ('2' << 24) | ('Y' << 16) | ('U' << 8) | 'Y',
}

/// <summary>
/// Chroma siting flags for the video processor: Cosited is horizontally and vertically cosited with
/// aligned chroma planes.
/// </summary>
internal enum _DXVA2_VideoChromaSubSampling
{
  DXVA2_VideoChromaSubsampling_Unknown = 0,
  DXVA2_VideoChromaSubsampling_Vertically_AlignedChromaPlanes = 1,
  DXVA2_VideoChromaSubsampling_Vertically_Cosited = 2,
  DXVA2_VideoChromaSubsampling_Horizontally_Cosited = 4,
  DXVA2_VideoChromaSubsampling_Cosited = 7,
}

/// <summary>
/// A GUID in its native layout, 16 bytes; the code reads GUID lists at a 16-byte stride.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _iobuf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct _variant_t
{
  private long data;
}

internal static class aa
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ab
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class AdapterOwnerL
{
  internal static class Local2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AdapterMatchU
    {
      private long data;
    }
  }
}

internal static class AdapterOwnerR
{
  internal static class Local2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AdapterMatchG
    {
      private long data;
    }
  }
}

internal static class AdapterOwnerS
{
  internal static class Local2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct AdapterMatchE
    {
      private long data;
    }
  }
}

internal static class ae
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ag
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ah
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ai
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class aj
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ak
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AltSafeAreas
{
  private long data;
}

internal static class an
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ao
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ap
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct aqd
{
  private long data;
}

internal static class ar
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class at
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class au
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ax
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ay
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ayp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct azf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BaseHandle2
{
  private long data;
}

internal static class bb
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class bi
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BindingHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct biu
{
  private long data;
}

internal static class bk
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct blh
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bli
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bme
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmg
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmi
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmu
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmy
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bmz
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bna
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bnb
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bnc
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bnd
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bne
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bng
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bnh
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bnj
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bnm
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bnn
{
  private long data;
}

internal static class bo
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class bp
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class bq
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bqt
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bre
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bro
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct brq
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct brr
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BrushHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct BrushSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct brv
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct brw
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bsf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct btm
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct btn
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bto
{
  private long data;
}

internal static class bu
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bub
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bud
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bue
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bum
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bun
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct buo
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct buq
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct buw
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct buy
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bve
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct bwm
{
  private long data;
}

internal static class bz
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ca
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CameraRawLinearization
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CanvasHandle
{
  private long data;
}

internal static class cc
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ce
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class cf
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ch
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ciw
{
  private long data;
}

internal static class cj
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct cjc
{
  private long data;
}

internal static class ck
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class ClrSupport
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class cm
{
  internal static class __l2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Component
    {
      private long data;
    }
  }
}

internal static class cn
{
  internal static class __l2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct blq
    {
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ComboHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CommonGraphicsSurface
{
  private long data;
}

/// <summary>
/// The managed image that shows a graphics surface, kept through an ImageSlot GCHandle.
/// </summary>
public class CommonSurfaceImage
{
}

internal static class ComponentOwner
{
  internal static class Local2
  {
    /// <summary>
    /// Module1 steps through arrays of it at 16 bytes.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Component
    {
      private long data;
    }
  }
}

/// <summary>
/// The managed element that a ContentElementHandle keeps through a GCHandle; Module1.InvokeParentSlot
/// tells it when the size of the DDrawView that holds it changes.
/// </summary>
public class ContentElement
{
  public void ParentSizeChanged()
  {
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ContentElementHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ContentHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ContentHandle2
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ContentScalar
{
  private long data;
}

/// <summary>
/// The managed section of a content view, kept through a GCHandle.
/// </summary>
public class ContentSection
{
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ContentSectionHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ControlHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ConverterSlot
{
  private long data;
}

internal static class cp
{
  internal static class __l2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct blk
    {
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CPUContextSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CPUGraphicsContext
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CPUGraphicsSurface
{
  private long data;
}

internal static class cq
{
  internal static class __l2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct blj
    {
      private long data;
    }
  }
}

internal static class cv
{
  internal static class __l2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct brb
    {
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3D10BlobSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3D11BufferSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3D11ContextSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3D11PixelShaderSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3D11RtvSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3D11SamplerSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3D11TextureSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3D11VertexShaderSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3DSurfaceSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct D3DTextureSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Device1Handle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DeviceContextHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DibTimeCode
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DisclosureHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DisplayMetrics
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DrawingContextHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DrawViewRefSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DrawViewSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DX11Renda
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DX9Renda
{
  private long data;
}

/// <summary>
/// The DXGI surface formats that Module1 maps the graphics surface formats to.
/// </summary>
internal enum DXGI_FORMAT
{
  DXGI_FORMAT_UNKNOWN = 0,
  DXGI_FORMAT_B8G8R8A8_UNORM = 87,
  DXGI_FORMAT_B8G8R8X8_UNORM = 88,
  DXGI_FORMAT_NV12 = 103,
  DXGI_FORMAT_YUY2 = 107,
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DxgiAdapterSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DxgiDeviceSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DxgiFactorySlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DxgiSwapChain1Slot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DxgiSwapChain3Slot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DxgiSwapChain4Slot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DXVARenda
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct EditorCanvasHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ElementRefBase
{
  private long data;
}

internal static class Gdiplus
{
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct GpPath
  {
    private long data;
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct GraphicsPath
  {
    private long data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GeometryGroupHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GradientBrushHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GraphicsContextSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GraphicsSurfaceSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HandleSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HandleSlot2
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HandleSlot3
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HDRRenda
{
  private long data;
}

internal static class HolderOwnerK
{
  internal static class Local2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ReleaseHolderC
    {
      private long data;
    }
  }
}

internal static class HolderOwnerV
{
  internal static class Local2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ReleaseHolderB
    {
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct HWND__
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID2D1Device
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID2D1DeviceContext
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D10Blob
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11Buffer
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11Device
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11DeviceContext
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11PixelShader
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11Query
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11RenderTargetView
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11SamplerState
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11ShaderResourceView
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11Texture2D
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11VertexShader
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11VideoContext
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11VideoContext1
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11VideoDevice
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11VideoProcessor
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11VideoProcessorEnumerator
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11VideoProcessorInputView
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ID3D11VideoProcessorOutputView
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDirect3DDevice9Ex
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDirect3DQuery9
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDirect3DSurface9
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDirect3DTexture9
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDirectXVideoProcessor
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDirectXVideoProcessorService
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGIAdapter
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGIDevice
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGIFactory2
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGIOutput
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGIOutput6
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGIResource
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGISwapChain1
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGISwapChain3
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IDXGISwapChain4
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ImageSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ios_base
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IPropertyBag2
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IWICBitmapEncoder
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IWICBitmapFrameEncode
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IWICImagingFactory
{
  private long data;
}

/// <summary>
/// A COM interface, held by pointer only (its vtable pointer).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IWICStream
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct kh
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct LinkNode
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ListHandle
{
  private long data;
}

internal static class LocalTypes
{
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct Component
  {
    private long data;
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct SharedPayloadA
  {
    private long data;
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct SharedPayloadB
  {
    private long data;
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct SharedPayloadC
  {
    private long data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Md5Wrapper
{
  private long data;

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct API
  {
    private long data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MenuHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct MenuItemHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct mu
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot21
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot25
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot32
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot37
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot40
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock16Slot46
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeElementHandleSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeHandleSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PanelAssignable
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ParentSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PathFigureHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PathPopupHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PenHandle
{
  private long data;
}

internal static class PlacementScopeA
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class PlacementScopeB
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class PlacementScopeC
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class PlacementTags
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class PlacementTagsAlt
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

internal static class PointerOwnerO
{
  internal static class Local2
  {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct OutlinePointerSlot
    {
      private long data;
    }
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PointerSlotB
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PointerSlotC
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PointerSlotE
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PointerSlotX
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ProgressHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct PropertyBagSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RadioHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RawPointerHolder
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RendaContextSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RendaGraphicsContext
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RendaGraphicsSurface
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RendaSurfaceSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ResourceHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RGBRenda
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RootedAsyncResult
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RootedGrid
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RootedObject
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RootedRequestState
{
  private long data;
}

/// <summary>
/// Module1 steps through arrays of it at 40 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct SafeAreaOutline
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SafeAreas
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SAppPreferences
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SDocumentModel
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SelfPointerHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SelfReferenceHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SliderPanelHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SlotT
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SoftwareRenda
{
  private long data;
}

internal static class SSupportDocumentsController
{
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct ColumnInfo
  {
    private long data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StepperPanelHandle
{
  private long data;
}

internal static class StreamLayout
{
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct _Sentry_base
  {
    private long data;
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct sentry
  {
    private long data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct StretchRectRenda
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SurfaceDataSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SurfaceSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct SysButtonHandle
{
  private long data;
}

/// <summary>
/// A Win32 rectangle: four 32-bit ints, 16 bytes, as Module1 steps through its vectors.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct tagRECT
{
  public int left;
  public int top;
  public int right;
  public int bottom;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct tagVARIANT
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TemplateHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TimerPointer
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct tm
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TokenSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct type_info
{
  private long data;
}

internal static class u
{
  /// <summary>
  /// The empty tag type of a placement new.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct __clr_placement_new_t
  {
    private byte data;
  }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct vf
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoConverterSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoElementRoot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoPropertiesSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoSampleSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoView
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct VideoViewXp
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct vx
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WicEncoderSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WicFrameEncodeSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WicStreamSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WindowRootViewHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WpfWinHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WriteableBitmapContext
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WriteableBitmapHandle
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WriteableBitmapRenda
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WriteableContextSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct WriteableSurfaceSlot
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct xy
{
  private long data;
}
