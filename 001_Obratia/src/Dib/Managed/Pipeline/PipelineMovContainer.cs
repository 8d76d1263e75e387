/*
 * Wraps a native container of one format. It reports a fixed display name, the native channel
 * count and whether a closed-caption track is inserted. Its static checks ask native code whether
 * an audio or video format combination is supported, and they need no container instance.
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

	public class PipelineMovContainer : PipelineMovContainerBase
	{
		public unsafe PipelineMovContainer(CPipelineMovContainer* @object) : base(@object)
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

		public override string Name
					{
			// Name returns a constant and makes no native call, so it does not depend on the
			// wrapped object.
			get { return "QuickTime"; }
		}

		public unsafe int Channels
		{
			// Channels is read from the native container on every access, not cached.
			get { return NativeMethods.MovContainerGetChannels(@object); }
		}

		public unsafe bool InsertClosedCaptionTrack
		{
			// U1 marshals the result as a one-byte boolean, which matches the other bool results
			// in these wrappers.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return NativeMethods.MovContainerGetInsertClosedCaptionTrack(@object); }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ContainerSupportsAudio(AudioFormat format, int channels, int rate)
		{
			// The format enum is passed as its uint bit pattern; channels and rate go through
			// unchecked, so the native side decides which values are valid.
			return NativeMethods.MovContainerSupportsAudio((uint)format, channels, rate);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ContainerSupportsVideo(VideoFormat format, PipelinePresentation.Horizontal horizontal, PipelinePresentation.Vertical vertical, double rate)
		{
			// Format, horizontal and vertical enums are each passed as their uint values, and rate
			// is passed unchanged as a double.
			return NativeMethods.MovContainerSupportsVideo((uint)format, (uint)horizontal, (uint)vertical, rate);
		}
	}
}
