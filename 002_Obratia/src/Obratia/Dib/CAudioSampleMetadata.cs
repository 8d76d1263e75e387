/*
 * Reserves an opaque 96-byte sequential block marked as a native C++ type, with no accessible
 * members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	[NativeCppClass]
	internal struct CAudioSampleMetadata
	{
		private long aiap;
	}
}
