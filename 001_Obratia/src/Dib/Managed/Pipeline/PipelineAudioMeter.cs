/*
 * Wraps a native audio meter so managed code can read channel levels. GetAudioLevels hands the
 * native meter the buffers behind two Levels objects, and the meter fills them in.
 */
namespace Obratia.Dib.Managed.Pipeline
{
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;
	using System.Security;
	using System.Security.Permissions;

	public class PipelineAudioMeter : PipelineAudioMeterBase
	{
		public unsafe PipelineAudioMeter(CPipelineAudioMeter* @object) : base(@object)
		{
		}

		public class Levels : LevelsBase
		{
			//
			// Public interface
			//

			public unsafe int Channels
			{
				// Channels is the first int of the native levels block that the inherited value
				// pointer addresses, so it reflects whatever the last native fill wrote there.
				get { return *(int*)value; }
			}
		}

		//
		// Destructor and IDispose
		//

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			else
				base.Dispose(false);
		}

		//
		// Public interface
		//

		public unsafe void GetAudioLevels(Levels average, Levels peak)
		{
			// A null Levels argument becomes a null pointer rather than an exception, and the
			// native call receives average first and peak second, whatever order the locals are
			// built in.
			CPipelineAudioMeter.Levels* peakLevels = peak == null ? null : peak.Value;
			CPipelineAudioMeter.Levels* averageLevels = average == null ? null : average.Value;

			NativeMethods.AudioMeterGetAudioLevels(@object, averageLevels, peakLevels);
		}
	}
}
