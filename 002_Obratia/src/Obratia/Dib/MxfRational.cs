/*
 * Reserves an opaque 8-byte native C++ type whose one int field fills only half of it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct MxfRational
	{
		private int aicl;
	}
}
