/*
 * Holds counter names for performance counters as static strings. Each one is copied once, during
 * the type's static initialization, from the export whose name matches it with a Counter_ prefix.
 */
namespace Obratia.Dib.Managed.Net
{
    unsafe public partial class PerformanceCounter
    {
        public class Counter
        {
            public static string DeviceCount			= new string(PerformanceCounterExports.Counter_DeviceCount());

			/// <summary>
			/// Every field calls its own export, so each new counter name needs its own export call
			/// here. Grouping the Gpu and M31 names is only by field order and has no effect in
			/// code.
			/// </summary>
			public static string GpuMemoryUsage			= new string(PerformanceCounterExports.Counter_GpuMemoryUsage());
            public static string GpuMemoryTotal			= new string(PerformanceCounterExports.Counter_GpuMemoryTotal());
            public static string GpuComputeUtilization	= new string(PerformanceCounterExports.Counter_GpuComputeUtilization());
            public static string GpuEncoderUtilization	= new string(PerformanceCounterExports.Counter_GpuEncoderUtilization());

			public static string M31DeviceCount			= new string(PerformanceCounterExports.Counter_M31DeviceCount());
			public static string M31ChannelsInUse		= new string(PerformanceCounterExports.Counter_M31ChannelsInUse());
			public static string M31MainState			= new string(PerformanceCounterExports.Counter_M31MainState());
			public static string M31WorkMode			= new string(PerformanceCounterExports.Counter_M31WorkMode());
			public static string M31FunkyChannels		= new string(PerformanceCounterExports.Counter_M31FunkyChannels());
			public static string M31CodecReset			= new string(PerformanceCounterExports.Counter_M31CodecReset());
			public static string FirmwareVersion		= new string(PerformanceCounterExports.Counter_FirmwareVersion());
        }
    }
}
