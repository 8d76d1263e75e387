/*
 * Declares a 176-byte sequential value type whose contents have no managed accessors.
 */
namespace k
{
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 176)]
	internal struct BorderDrawing
	{
		private long storage;
	}
}
