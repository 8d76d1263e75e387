/*
 * Reserves an opaque 48-byte sequential block marked as a native C++ type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct CSeiMetadata
	{
		private long ajeg;
	}
}
