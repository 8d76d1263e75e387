using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace br;

// The completion holder that a storyboard owns by pointer.

/// <summary>
/// The completion holder that DSysStoryboard owns by pointer; 32 bytes, as its namesakes in m and n.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
public struct DStoryboardCompletionHolder
{
  private long data;
}
