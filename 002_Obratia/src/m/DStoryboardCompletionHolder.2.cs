/*
 * Sequential 32-byte value type; only its first eight bytes are named, and Size fixes the rest.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace m
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct DStoryboardCompletionHolder
	{
		private long OwnerWindow;
	}
}
