/*
 * Wraps a native container of another format. It supplies a constant display name and static
 * checks, forwarded to native code, of whether given audio or video settings are supported;
 * disposal is forwarded to the base class.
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

	public class PipelineMxfItemContainer : PipelineMxfItemContainerBase
	{
		public unsafe PipelineMxfItemContainer(CPipelineMxfItemContainer* @object) : base(@object)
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
					// The finally block ensures the base cleanup runs even if derived cleanup
					// added to the empty try throws.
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
			// A constant string, so no native call is needed.
			get { return "MXF (OP-1a)"; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ContainerSupportsAudio(AudioFormat format, int channels, int rate)
		{
			// Static, so no container instance is needed; the format is passed as its uint value
			// and channels and rate go through unchecked.
			return NativeMethods.MxfItemContainerSupportsAudio((uint)format, channels, rate);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ContainerSupportsVideo(VideoFormat format, PipelinePresentation.Horizontal horizontal, PipelinePresentation.Vertical vertical, double rate)
		{
			// The horizontal and vertical enums are each cast to uint, and rate goes through as a
			// double.
			return NativeMethods.MxfItemContainerSupportsVideo((uint)format, (uint)horizontal, (uint)vertical, rate);
		}
	}
}
