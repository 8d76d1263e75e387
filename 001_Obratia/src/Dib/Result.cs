/*
 * Declares the native result value type and sends its copying and destruction to native calls, so
 * managed code never copies or frees its storage field by field.
 */
namespace Obratia.Dib {
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	internal struct Result {
		//	 fields
		private long code;

		//	 methods
		[SpecialName]
		public static unsafe void CopyNative(Result* target, Result* source) {
			NativeMethods.ResultCopy(target, source);
		}

		[SpecialName]
		public static unsafe void DestroyNative(Result* target) {
			NativeMethods.ResultDestroy(target);
		}
	}
}
