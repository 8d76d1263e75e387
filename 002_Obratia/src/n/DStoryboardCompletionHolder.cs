/*
 * Reserves an opaque 64-byte native C++ type, also marked as an unsafe value type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace n
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[UnsafeValueType]
	public struct DStoryboardCompletionHolder
	{
		private long ajxz;
	}
}
