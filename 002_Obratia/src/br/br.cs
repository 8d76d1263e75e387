using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace br;

// The completion holder that a storyboard owns by pointer.

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct DStoryboardCompletionHolder
{
  private long data;
}
