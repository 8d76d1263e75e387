/*
 * Stand-in for the native Dib engine: the exported names (property keys, performance counter
 * categories and counters), the format tables and the leak tracker. Property keys follow the
 * "Obratia.Shared.<kind>.<format>.<name>" pattern of the keys written in managed code.
 */
using System;

namespace Obratia.Dib
{
	internal static class PropertyIDExports
	{
		static char[] Video(string name) { return ("Obratia.Shared.Video." + name).ToCharArray(); }

		internal static char[] ActiveFormatDescriptor() { return Video("ActiveFormatDescriptor"); }
		internal static char[] AlphaChannel() { return Video("AlphaChannel"); }
		internal static char[] MovVideoLayer() { return Video("Mov.VideoLayer"); }
		internal static char[] MpegTimeCode() { return Video("Mpeg.TimeCode"); }
		internal static char[] Mpeg2ProfileAndLevel() { return Video("Mpeg2.ProfileAndLevel"); }
		internal static char[] MpegVbvBufferSize() { return Video("Mpeg.VbvBufferSize"); }
		internal static char[] Mpeg4CompressorName() { return Video("Mpeg4.CompressorName"); }
		internal static char[] Mpeg4GraphicsMode() { return Video("Mpeg4.GraphicsMode"); }
		internal static char[] H264Profile() { return Video("H264.Profile"); }
		internal static char[] H264Level() { return Video("H264.Level"); }
		internal static char[] ProResEncoder() { return Video("ProRes.Encoder"); }
		internal static char[] AvidCompression() { return Video("Avid.Compression"); }

		// The engine's format tables are not rebuilt: each format stands for itself.
		internal static uint VideoFormat_GetEquivalentFormat(uint format) { return format; }
		internal static uint VideoFormat_GetCanonicalFormat(uint format) { return format; }
		internal static uint VideoFormat_GetParentFormat(uint format) { return format; }
		internal static uint AudioFormat_GetEquivalentFormat(uint format) { return format; }
		internal static uint AudioFormat_GetCanonicalFormat(uint format) { return format; }
		internal static uint AudioFormat_GetParentFormat(uint format) { return format; }
		internal static uint SubtitleFormat_GetEquivalentFormat(uint format) { return format; }
		internal static uint SubtitleFormat_GetCanonicalFormat(uint format) { return format; }
	}

	internal static unsafe class PerformanceCounterExports
	{
		internal static char* Category_Nvidia() { return NativeMethods.ConstantChars("Nvidia"); }
		internal static char* Category_Aja() { return NativeMethods.ConstantChars("Aja"); }
		internal static char* Counter_DeviceCount() { return NativeMethods.ConstantChars("DeviceCount"); }
		internal static char* Counter_GpuMemoryUsage() { return NativeMethods.ConstantChars("GpuMemoryUsage"); }
		internal static char* Counter_GpuMemoryTotal() { return NativeMethods.ConstantChars("GpuMemoryTotal"); }
		internal static char* Counter_GpuComputeUtilization() { return NativeMethods.ConstantChars("GpuComputeUtilization"); }
		internal static char* Counter_GpuEncoderUtilization() { return NativeMethods.ConstantChars("GpuEncoderUtilization"); }
		internal static char* Counter_M31DeviceCount() { return NativeMethods.ConstantChars("M31DeviceCount"); }
		internal static char* Counter_M31ChannelsInUse() { return NativeMethods.ConstantChars("M31ChannelsInUse"); }
		internal static char* Counter_M31MainState() { return NativeMethods.ConstantChars("M31MainState"); }
		internal static char* Counter_M31WorkMode() { return NativeMethods.ConstantChars("M31WorkMode"); }
		internal static char* Counter_M31FunkyChannels() { return NativeMethods.ConstantChars("M31FunkyChannels"); }
		internal static char* Counter_M31CodecReset() { return NativeMethods.ConstantChars("M31CodecReset"); }
		internal static char* Counter_FirmwareVersion() { return NativeMethods.ConstantChars("FirmwareVersion"); }
	}

	/// <summary>
	/// The leak tracker: Mark remembers the newest object and a type to watch (0 for all);
	/// ShowLeaksSinceMark counts the objects made after it that are still alive.
	/// </summary>
	internal static class Leaks
	{
		static long markSerial;
		static uint markType;

		internal static void Mark(int level, uint type)
		{
			markSerial = NativeMethods.LastSerial;
			markType = type;
		}

		internal static long ShowLeaksSinceMark()
		{
			return NativeMethods.CountLiveObjects(markSerial, markType);
		}
	}
}
