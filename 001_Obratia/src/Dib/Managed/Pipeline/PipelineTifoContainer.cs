/*
 * Wraps a native container that has a version number callers can read and set. It supplies a
 * constant display name and static audio and video support checks, and each check forwards its
 * arguments to native code.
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

	using Obratia.Dib.Managed.Media;

	public class PipelineTifoContainer : PipelineTifoContainerBase
	{
		public unsafe PipelineTifoContainer(CPipelineTifoContainer* @object) : base(@object)
		{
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

		public unsafe int TifoVersion
		{
			// Both the getter and the setter go straight to the native container, so a value
			// written is seen on the next read only if the native side keeps it.
			get { return NativeMethods.TifoContainerGetVersion(@object); }
			set { NativeMethods.TifoContainerSetVersion(@object, value); }
		}

		public override string Name
					{
			// A constant, so it needs no native call.
			get { return "TIFO"; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ContainerSupportsAudio(AudioFormat format, int channels, int rate)
		{
			// The format enum crosses as uint; channels and rate are not range-checked here.
			return NativeMethods.TifoContainerSupportsAudio((uint)format, channels, rate);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ContainerSupportsVideo(VideoFormat format, PipelinePresentation.Horizontal horizontal, PipelinePresentation.Vertical vertical, double rate)
		{
			// Each enum crosses as its uint value, and rate is passed through as a double.
			return NativeMethods.TifoContainerSupportsVideo((uint)format, (uint)horizontal, (uint)vertical, rate);
		}
	}
}
