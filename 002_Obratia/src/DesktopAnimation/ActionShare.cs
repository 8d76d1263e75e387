/*
 * Declares an opaque value type whose StructLayout fixes its size at 48 bytes.
 */
namespace DesktopAnimation
{
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.CompilerServices.UnsafeValueType]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
	internal struct ActionShare
	{
		/// <summary>
		/// The only field; the layout size pads past it.
		/// </summary>
		private long storage;
	}
}
