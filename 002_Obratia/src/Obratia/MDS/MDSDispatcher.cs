/*
 * Reserves an opaque 32-byte sequential block marked as a native C++ type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.MDS
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct MDSDispatcher
	{
		private long akmn;
	}
}
