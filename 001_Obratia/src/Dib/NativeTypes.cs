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
