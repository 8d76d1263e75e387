/*
 * Reserves an opaque 184-byte sequential block marked as a native C++ type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Switch
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 184)]
	internal struct MediaPool
	{
		private long aiwn;
	}
}
