/*
 * Owns one native timecode: the constructor allocates and constructs it, Value lends the pointer
 * to internal callers, and Dispose releases it.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public class TimeCodeHandle : System.IDisposable {
		//	 fields
		protected unsafe CTimeCode* value;

		//	 methods
		public unsafe TimeCodeHandle() {
			CTimeCode* created;
			CTimeCode* memory = (CTimeCode*)NativeMethods.OperatorNew(48ul);
			bool constructed = false;
			// The raw memory is freed only if construction throws; a null allocation leaves the
			// handle holding null.
			try {
				created = (memory == null) ? null : NativeMethods.TimeCodeConstruct(memory);
				constructed = true;
			} finally {
				if (!constructed) {
					NativeMethods.OperatorDelete(memory);
				}
			}
			value = created;
		}

		private unsafe void ReleaseValue() {
			CTimeCode* current = value;
			if (current != null) {
				NativeMethods.OperatorDelete(current);
			}
			// Clearing the field means a second Dispose finds null and releases nothing.
			value = null;
		}

		internal unsafe CTimeCode* Value {
			get {
				return value;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			ReleaseValue();
		}

		public void Dispose() {
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
