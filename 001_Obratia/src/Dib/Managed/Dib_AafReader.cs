/*
 * Reads AAF compositions through a native reader: Create asks the native library for a reader and
 * wraps it, GetSequenceStart queries it, and Close ends the native session. DibPropertyAttribute
 * tags members with a property name and, optionally, a type, and records whether a type was ever
 * set.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public class AafReaderBase : BaseObject {
		//	 fields
		protected unsafe CAafReader* @object;

		//	 methods
		public unsafe AafReaderBase(CAafReader* @object) : base((CObject*)@object) {
			this.@object = @object;
		}

		public unsafe AafReaderBase() {
			@object = null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}

namespace Obratia.Dib.Managed.Media {
	using System.Runtime.InteropServices;
	using Obratia.Dib.Managed;

	using Obratia.Dib;

	public partial class AafReader : AafReaderBase {
		//	 static methods
		public static unsafe AafReader Create() {
			return new AafReader(NativeMethods.AafReaderCreate());
		}

		//	 methods
		public unsafe long GetSequenceStart() {
			// Passes the wrapped pointer unchanged and returns the native answer as is.
			return NativeMethods.AafReaderGetSequenceStart(@object);
		}

		public unsafe void Close() {
			NativeMethods.AafReaderClose(@object);
		}
	}

	public class DibPropertyAttribute : System.Attribute {
		//	 fields
		private string name;
		/// <summary>
		/// Lets a reader of the attribute tell an explicitly chosen type apart from the default
		/// value that the name-only constructors leave in type.
		/// </summary>
		private bool typeDefined;
		private DibPropertyType type;

		//	 methods
		public DibPropertyAttribute(string na, DibPropertyType ty) {
			name = na;
			type = ty;
			typeDefined = true;
		}

		public DibPropertyAttribute(string na) {
			name = na;
			typeDefined = false;
		}

		/// <summary>
		/// Leaves both name and type unset, for use with named attribute arguments.
		/// </summary>
		public DibPropertyAttribute() {
		}

		//	 properties
		public string Name {
			get {
				return name;
			}
			set {
				name = value;
			}
		}

		public DibPropertyType Type {
			get {
				return type;
			}
			// Setting Type also marks it defined, so a named Type argument behaves like the
			// two-argument constructor.
			set {
				type = value;
				typeDefined = true;
			}
		}

		public bool TypeDefined {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return typeDefined;
			}
		}
	}
}
