using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace m;

// Placement-new tag.

/// <summary>
/// The empty tag type of a placement new.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct __clr_placement_new_t
{
  private byte data;
}
