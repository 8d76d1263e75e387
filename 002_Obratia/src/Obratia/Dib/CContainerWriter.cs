/*
 * Reserves an opaque 112-byte native C++ type; code can hold it but cannot read its contents.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 112)]
	public struct CContainerWriter
	{
		private long aixt;
	}
}
