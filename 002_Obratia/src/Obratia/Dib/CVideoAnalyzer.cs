/*
 * Reserves an opaque 168-byte sequential block marked as a native C++ type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 168)]
	public struct CVideoAnalyzer
	{
		private long ajef;
	}
}
