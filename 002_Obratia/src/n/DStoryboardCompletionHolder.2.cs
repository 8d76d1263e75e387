/*
 * Declares a public 32-byte value type fixed by StructLayout, with no accessible members.
 */
namespace n
{
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.CompilerServices.UnsafeValueType]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
	public struct DStoryboardCompletionHolder
	{
		/// <summary>
		/// Sole field; the declared Size covers the remaining bytes.
		/// </summary>
		private long storage;
	}
}
