/*
 * Reserves an opaque 1072-byte native C++ type, also marked as an unsafe value type, with no
 * accessible members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[UnsafeValueType]
	[StructLayout(LayoutKind.Sequential, Size = 1072)]
	[NativeCppClass]
	internal struct CMpeg2EbpDescriptor
	{
		private long ajec;
	}
}
