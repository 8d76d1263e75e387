/*
 * Reserves an opaque 32-byte block with sequential layout, marked as a native C++ type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct AafBoundsBox
	{
		private int ajcv;
	}
}
