/*
 * Wraps a native event object; EventBase keeps the native pointer, and Event can be constructed
 * only inside this assembly around a pointer the native side supplies.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public partial class EventBase : BaseObject {
		//	 fields
		protected unsafe CEvent* @object;

		//	 methods
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Its Dispose override only forwards to the base class.
	/// </summary>
	public class Event : EventBase {
		//	 methods
		internal unsafe Event(CEvent* @object) : base(@object) {
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}
