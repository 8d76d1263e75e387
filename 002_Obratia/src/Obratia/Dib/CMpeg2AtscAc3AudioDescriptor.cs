/*
 * Reserves an opaque 440-byte native C++ type, also marked as an unsafe value type, with no
 * accessible members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[StructLayout(LayoutKind.Sequential, Size = 440)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct CMpeg2AtscAc3AudioDescriptor
	{
		private long aixa;
	}
}
