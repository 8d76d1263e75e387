/*
 * Wraps native strings. StringBase holds the native pointer and hands it out through op_Implicit.
 * String builds managed strings from the native character buffer, and builds a native string from
 * a managed one.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public partial class StringBase : BaseObject {
		//	 fields
		protected unsafe CString* @object;

		//	 methods
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}

		[SpecialName]
		public unsafe CString* op_Implicit() {
			return @object;
		}
	}

	public partial class String : StringBase {
		//	 static methods
		internal static unsafe string Convert(CString* native) {
			// A null native string yields null rather than an empty string.
			if (native == null) {
				return null;
			}
			return new string(NativeMethods.StringGetBuffer(native));
		}

		/// <summary>
		/// Convert(string) must yield a native string pointer, because the internal constructor
		/// takes one; the new wrapper then holds that pointer.
		/// </summary>
		public static unsafe String FromString(string value) {
			return new String(Convert(value));
		}

		//	 methods
		internal unsafe String(CString* @object) : base(@object) {
		}

		/// <summary>
		/// Behaves like the static Convert: null when no native object is attached, otherwise a new
		/// managed string read from the buffer.
		/// </summary>
		public override unsafe string ToString() {
			CString* native = @object;
			if (native == null) {
				return null;
			}
			return new string(NativeMethods.StringGetBuffer(native));
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}
