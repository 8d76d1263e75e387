/*
 * Reserves an opaque 160-byte sequential block marked as a native C++ type, with no accessible
 * members.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[StructLayout(LayoutKind.Sequential, Size = 160)]
	[NativeCppClass]
	public struct CMetadataAnalyzer
	{
		private long aizt;
	}
}
