/*
 * Wraps a native stack trace. The base constructor passes the same pointer to BaseObject as a
 * generic object and stores it in its own typed field, so both refer to one native instance.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public class StackTraceBase : BaseObject {
		//	 fields
		protected unsafe CStackTrace* @object;

		//	 methods
		public unsafe StackTraceBase(CStackTrace* @object) : base((CObject*)@object) {
			// Keeps the typed pointer for subclass calls, since the base class receives it only as
			// a CObject.
			this.@object = @object;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}

	public partial class StackTrace : StackTraceBase {
		//	 methods
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}
