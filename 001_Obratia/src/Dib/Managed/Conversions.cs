/*
 * The conversions between native values and managed ones that String, ByteArray and Guid call.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;

	using MC = Obratia.Dib;

	public partial class String {
		/// <summary>
		/// A null managed string maps to a null native string; otherwise a new native string holding
		/// a copy of its characters, owned by the caller.
		/// </summary>
		internal static unsafe MC::CString* Convert(string value) {
			if (value == null) {
				return null;
			}
			fixed (char* chars = value) {
				return NativeMethods.StringCreate(chars, value.Length);
			}
		}
	}

	public partial class ByteArray {
		internal static unsafe byte[] Convert(byte* data, int length) {
			byte[] bytes = new byte[length];
			if (length > 0) {
				Marshal.Copy(new System.IntPtr(data), bytes, 0, length);
			}
			return bytes;
		}
	}

	public partial class Guid {
		/// <summary>
		/// The native GUID has System.Guid's 16-byte layout; a null pointer gives null.
		/// </summary>
		internal static unsafe System.ValueType Convert(MC::Guid* native) {
			if (native == null) {
				return null;
			}
			return *(System.Guid*)native;
		}
	}
}
