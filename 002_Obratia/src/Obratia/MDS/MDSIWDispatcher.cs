/*
 * Reserves an opaque 8-byte block, exactly one long wide, marked as a native type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.MDS
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct MDSIWDispatcher
	{
		private long akmr;
	}
}
