/*
 * Fixed 176-byte struct whose only named field fills eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace n
{
	[StructLayout(LayoutKind.Sequential, Size = 176)]
	[NativeCppClass]
	internal struct BorderDrawing
	{
		private long mBorder;
	}
}
