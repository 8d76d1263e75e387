using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace k;

// Local types of native functions, held by pointer only.

internal static class __l2
{
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct brc
  {
    private long data;
  }
}
