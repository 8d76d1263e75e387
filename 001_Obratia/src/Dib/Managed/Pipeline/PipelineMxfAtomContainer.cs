/*
 * Wraps a native container for one format. It gives a fixed display name, reports through native
 * code whether the container will package data, and offers static checks of whether audio or video
 * settings are supported. Each check forwards its enums as uint values to a native function.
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

	public class PipelineMxfAtomContainer : PipelineMxfAtomContainerBase
	{
		public unsafe PipelineMxfAtomContainer(CPipelineMxfAtomContainer* @object) : base(@object)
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
					// This runs in a finally block, so the base cleanup still happens if derived
					// cleanup placed in the empty try throws.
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
			// The name is a constant string and needs no native call.
			get { return "MXF (OP-Atom)"; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ContainerSupportsAudio(AudioFormat format, int channels, int rate)
		{
			// channels and rate are passed unchecked; only the native function decides whether the
			// combination is accepted.
			return NativeMethods.MxfAtomContainerSupportsAudio((uint)format, channels, rate);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ContainerSupportsVideo(VideoFormat format, PipelinePresentation.Horizontal horizontal, PipelinePresentation.Vertical vertical, double rate)
		{
			// Each enum argument crosses as its uint value, so its members must use the native
			// numbering.
			return NativeMethods.MxfAtomContainerSupportsVideo((uint)format, (uint)horizontal, (uint)vertical, rate);
		}

		public unsafe bool WillPackageData
		{
			// The result is read from the native container on each access and marshalled as a
			// one-byte boolean.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return NativeMethods.MxfAtomContainerWillPackageData(@object); }
		}
	}
}
