using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std;

// Native library objects held by pointer only.

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct ec
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct jb
{
  private long data;
}
