/*
 * Wraps native performance counters and publishes their category and counter names as managed
 * strings. The base class stores the typed native pointer beside the generic one given to
 * BaseObject, and the Net subclass adds only Dispose forwarding. The nested Category and Counter
 * classes copy each native name into a static string when the type is first initialised, so
 * callers can pass these names around without touching native memory.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public class PerformanceCounterBase : BaseObject {
		//	 fields
		protected unsafe CPerformanceCounter* @object;

		//	 methods
		public unsafe PerformanceCounterBase(CPerformanceCounter* @object) : base((CObject*)@object) {
			// The typed pointer is kept beside the generic one given to BaseObject so that derived
			// classes can make typed native calls.
			this.@object = @object;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}

namespace Obratia.Dib.Managed.Net {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	using Obratia.Dib.Managed;

	using Obratia.Dib;

	public partial class PerformanceCounter : PerformanceCounterBase {
		//	 methods
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}

		//	 contained types
		//	 classes
		public class Category {
			/// <summary>
			/// Category and Counter hold only static names, so an instance of either carries no
			/// data.
			/// </summary>
			public Category() {
			}

			//	 static fields
			public static unsafe string Nvidia = new string(NativeMethods.PerformanceCategoryNvidia);
			/// <summary>
			/// Each name is copied into a managed string during static initialisation, so later
			/// reads see the value taken at that moment.
			/// </summary>
			public static unsafe string Aja = new string(NativeMethods.PerformanceCategoryAja);
		}

		public class Counter {
			public Counter() {
			}

			//	 static fields
			public static unsafe string DeviceCount = new string(NativeMethods.PerformanceCounterDeviceCount);
			public static unsafe string GpuMemoryUsage = new string(NativeMethods.PerformanceCounterGpuMemoryUsage);
			public static unsafe string GpuMemoryTotal = new string(NativeMethods.PerformanceCounterGpuMemoryTotal);
			public static unsafe string GpuComputeUtilization = new string(NativeMethods.PerformanceCounterGpuComputeUtilization);
			public static unsafe string GpuEncoderUtilization = new string(NativeMethods.PerformanceCounterGpuEncoderUtilization);
			public static unsafe string M31DeviceCount = new string(NativeMethods.PerformanceCounterM31DeviceCount);
			public static unsafe string M31ChannelsInUse = new string(NativeMethods.PerformanceCounterM31ChannelsInUse);
			public static unsafe string M31MainState = new string(NativeMethods.PerformanceCounterM31MainState);
			public static unsafe string M31WorkMode = new string(NativeMethods.PerformanceCounterM31WorkMode);
			public static unsafe string M31FunkyChannels = new string(NativeMethods.PerformanceCounterM31FunkyChannels);
			public static unsafe string M31CodecReset = new string(NativeMethods.PerformanceCounterM31CodecReset);
			public static unsafe string FirmwareVersion = new string(NativeMethods.PerformanceCounterFirmwareVersion);
		}
	}
}
