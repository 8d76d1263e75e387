/*
 * Declares an opaque 176-byte value type that holds native C++ data.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace k
{
	[StructLayout(LayoutKind.Sequential, Size = 176)]
	[NativeCppClass]
	internal struct BorderDrawing
	{
		private long data;
	}
}
