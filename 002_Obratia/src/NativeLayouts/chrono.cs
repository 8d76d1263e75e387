using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayouts.chrono;

// Native time values that Module1 holds by pointer only.

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct Int64CellA
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ix
{
  private long data;
}
