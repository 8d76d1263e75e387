using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib;

/// <summary>
/// Native engine objects that the managed wrappers hold by pointer only. Public where a public
/// signature exposes them; Size from the allocation sites where they show it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CObject
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public partial struct CString
{
  private long data;
}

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

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CBufferedStream
{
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
  private long data;
}

/// <summary>
/// The properties common to the media kinds: video, audio and subtitle properties are kinds of it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct CMediaProperties
{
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
public struct CVideoProperties
{
  private long data;
}

/// <summary>
/// AudioProperties.Create allocates 664 bytes (0x298) for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 664)]
public struct CAudioProperties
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
  private long data;
}

/// <summary>
/// One value and its type tag; the variant converters allocate 48 bytes for it.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
public struct CVariant
{
  private long data;

  /// <summary>
  /// The type tags, numbered as in Obratia.Dib.Managed.Media.DibPropertyType.
  /// </summary>
  public enum VariantType
  {
    Bool = 1,
    WChar = 2,
    Byte = 4,
    Short = 5,
    UShort = 6,
    Int = 7,
    UInt = 8,
    Long = 9,
    ULong = 10,
    Float = 13,
    Double = 14,
    IntPtr = 15,
  }
}
