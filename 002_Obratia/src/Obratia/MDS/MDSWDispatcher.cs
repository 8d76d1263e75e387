/*
 * Reserves an opaque 16-byte native C++ type, with no members that code can read.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.MDS
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct MDSWDispatcher
	{
		private long akmv;
	}
}
