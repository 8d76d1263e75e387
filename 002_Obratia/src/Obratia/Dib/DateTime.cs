/*
 * An opaque 8-byte native type; inside Obratia.Dib, an unqualified DateTime resolves here, not to
 * System.DateTime.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct DateTime
	{
		private long ahxs;
	}
}
