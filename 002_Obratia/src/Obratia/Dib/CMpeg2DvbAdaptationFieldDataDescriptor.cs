/*
 * Reserves an opaque 40-byte native C++ type; only its size matters, since the single field is
 * private.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	internal struct CMpeg2DvbAdaptationFieldDataDescriptor
	{
		private long ajev;
	}
}
