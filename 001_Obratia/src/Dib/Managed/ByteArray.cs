/*
 * Wraps a native byte array for managed callers. Length and Data read the native object directly,
 * while ToByteArray and the static Convert copy its contents into a new managed array built from
 * the native data pointer and length.
 */
namespace Obratia.Dib.Managed {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public partial class ByteArray : ByteArrayObject {
		//	 static methods
		internal static unsafe byte[] Convert(CByteArray* native) {
			// A null native array maps to a null managed array, not an empty one.
			if (native == null) {
				return null;
			}
			return Convert(NativeMethods.ByteArrayGetData(native), NativeMethods.ByteArrayGetLength(native));
		}

		//	 methods
		internal unsafe ByteArray(CByteArray* @object) : base(@object) {
		}

		/// <summary>
		/// Reports 0 when no native object is attached.
		/// </summary>
		public unsafe int Length {
			get {
				int length = 0;
				CByteArray* native = @object;
				if (native != null) {
					length = NativeMethods.ByteArrayGetLength(native);
				}
				return length;
			}
		}

		/// <summary>
		/// Returns IntPtr.Zero when no native object is attached; otherwise the pointer refers to
		/// native memory, not to a managed copy.
		/// </summary>
		public unsafe IntPtr Data {
			get {
				IntPtr data = IntPtr.Zero;
				CByteArray* native = @object;
				if (native != null) {
					data = new IntPtr(NativeMethods.ByteArrayGetData(native));
				}
				return data;
			}
		}

		public unsafe byte[] ToByteArray() {
			CByteArray* native = @object;
			if (native == null) {
				return null;
			}
			return Convert(NativeMethods.ByteArrayGetData(native), NativeMethods.ByteArrayGetLength(native));
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}
