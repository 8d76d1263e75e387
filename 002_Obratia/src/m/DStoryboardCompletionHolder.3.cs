/*
 * Declares an opaque 32-byte native value type; only its fixed size is visible to managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace m
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[UnsafeValueType]
	[NativeCppClass]
	public struct DStoryboardCompletionHolder
	{
		private long data;
	}
}
