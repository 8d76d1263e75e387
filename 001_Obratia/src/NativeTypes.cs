using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Native slots that hold a GCHandle in their first eight bytes (Module1's Allocate/Free/Get/Set
/// functions for container contexts, package contexts, streams and error text).
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ky
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct mh
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct wl
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct wn
{
  private long data;
}
