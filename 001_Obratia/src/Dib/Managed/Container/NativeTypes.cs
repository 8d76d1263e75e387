/*
 * Declares opaque fixed-size value types for native enumerator and stream context objects, which
 * managed code only points to.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ManagedInternal.Container;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct NativeEnumerator
{
  private long data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 88)]
public partial struct CContainerStreamContext
{
  private long data;
}
