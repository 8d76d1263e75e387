/*
 * Reserves an opaque 336-byte native C++ type, also marked as an unsafe value type, with no
 * accessible members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 336)]
	[UnsafeValueType]
	internal struct CMpeg2AtscEc3AudioDescriptor
	{
		private long aizn;
	}
}
