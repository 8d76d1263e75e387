/*
 * Declares opaque value types that mirror native C++ classes. Each is one private long under a
 * StructLayout with an explicit Size, so managed code gets the right byte count without seeing any
 * members. Size pads past the field, so CVideoConverter is 16 bytes though its field is 8.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib;

// Native engine objects that the desktop layer holds by pointer only.

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CGraphicsSurface
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CGraphicsSurface_Direct3D11
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CGraphicsSurface_Win32
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CGraphicsSurfaceDataReference
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CHdrProperties
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CVideoConverter
{
  private long data;
}
