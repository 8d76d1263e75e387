/*
 * Controls native logging: Level reads and writes the native threshold, IsAtLevel asks whether a
 * level is enabled, and Callback exposes a static delegate that starts as null.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;

	using Obratia.Dib;

	public class Console {
		//	 fields
		private static LogCallbackDelegate callback = null;

		//	 contained types
		//	 delegates
		public delegate void LogCallbackDelegate(LogLevel level, string format);

		//	 enums
		public enum LogLevel : int {
			/// <summary>
			/// These values are cast by number to the native Console.LogLevel in both directions,
			/// so Off at 0 through Debug at 5 must keep the same numbers on both sides.
			/// </summary>
			Off = 0,
			Error = 1,
			Warning = 2,
			Info = 3,
			Verbose = 4,
			Debug = 5,
		}

		//	 static properties
		public static LogCallbackDelegate Callback {
			get {
				return callback;
			}
		}

		public static LogLevel Level {
			get {
				return (LogLevel)NativeMethods.ConsoleGetLevel();
			}
			set {
				NativeMethods.ConsoleSetLevel((Obratia.Dib.Console.LogLevel)value);
			}
		}

		//	 static methods
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsAtLevel(LogLevel level) {
			return NativeMethods.ConsoleIsAtLevel((Obratia.Dib.Console.LogLevel)level);
		}

		//	 methods
		public Console() {
		}
	}
}
