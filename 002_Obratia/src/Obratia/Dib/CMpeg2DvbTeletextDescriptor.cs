/*
 * Reserves an opaque 40-byte sequential block marked as a native C++ type, with no accessible
 * members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct CMpeg2DvbTeletextDescriptor
	{
		private long ajca;
	}
}
