using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace msclr.interop.details;

// The marshalling holder for a native string, held by pointer only.

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct btk
{
  private long data;
}
