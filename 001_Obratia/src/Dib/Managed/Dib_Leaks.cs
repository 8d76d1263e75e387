/*
 * Exposes the native leak tracker through static calls: Mark sets a report level and a type, and
 * ShowLeaksSinceMark asks the native side to report since that mark.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	/// <summary>
	/// The parameterless constructor leaves the native pointer null; the static members of Leaks
	/// need no instance.
	/// </summary>
	public class LeaksBase : BaseObject {
		//	 fields
		protected unsafe CLeaks* @object;

		//	 methods
		public unsafe LeaksBase() {
			@object = null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}

	public class Leaks : LeaksBase {
		//	 static methods
		public static void Mark(ReportLevel level, uint type) {
			// The level crosses as its int value, so Off, Object and Stack (0 to 2) must match the
			// native levels.
			NativeMethods.LeaksMark((int)level, type);
		}

		public static long ShowLeaksSinceMark() {
			return NativeMethods.LeaksShowSinceMark();
		}

		//	 contained types
		public enum ReportLevel : int {
			Off = 0,
			Object = 1,
			Stack = 2,
		}
	}
}
