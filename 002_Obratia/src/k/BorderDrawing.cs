/*
 * Reserves an opaque 216-byte native C++ type, also marked as an unsafe value type, with no
 * accessible members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace k
{
	[NativeCppClass]
	[UnsafeValueType]
	[StructLayout(LayoutKind.Sequential, Size = 216)]
	internal struct BorderDrawing
	{
		private long ajyk;
	}
}
