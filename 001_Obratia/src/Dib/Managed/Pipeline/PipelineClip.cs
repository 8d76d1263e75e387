/*
 * Exposes a native clip's naming convention, metadata, presentation, state and durations as
 * managed properties. Each getter calls a native accessor on the wrapped clip and wraps any
 * returned pointer in a new managed object. Setters pass values straight to the native clip.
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

	public class PipelineClip : PipelineClipBase
	{
		public unsafe PipelineClip(CPipelineClip* @object) : base(@object)
		{
		}

		//
		// Destructor and IDispose
		//

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The empty try with base.Dispose(true) in finally means that any derived cleanup
			// later added to the try cannot stop the base cleanup from running.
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

		public unsafe PipelineFileNamingConvention NamingConvention
		{
			get { return new PipelineFileNamingConvention(NativeMethods.ClipGetNamingConvention(@object)); }
			set { NativeMethods.ClipSetNamingConvention(@object, value); }
		}

		public unsafe PipelineMetadata Metadata
		{
			get
			{
				// Unlike the other getters, this one can return null, and it drops the native
				// reference after use.
				CPipelineMetadata* metadata = NativeMethods.ClipGetMetadata(@object);
				if (metadata == null)
					return null;

				// The wrapper is built before ObjectRelease so that the pointer is still valid
				// while the wrapper is constructed; reversing the two steps would hand the wrapper
				// a released object.
				PipelineMetadata result = new PipelineMetadata(metadata);
				NativeMethods.ObjectRelease((CObject*)metadata);
				return result;
			}
			set { NativeMethods.ClipSetMetadata(@object, value); }
		}

		public unsafe PipelinePresentation Presentation
		{
			get { return new PipelinePresentation(NativeMethods.ClipGetPresentation(@object)); }
		}

		public unsafe ClipState State
		{
			// The native int is cast to ClipState without checking, so it must use the same
			// numbering as the enum below, for example 2 for Opened.
			get { return (ClipState)NativeMethods.ClipGetState(@object); }
		}

		public unsafe int Duration
		{
			get { return NativeMethods.ClipGetDuration(@object); }
		}

		public unsafe int ReaderDuration
		{
			get { return NativeMethods.ClipGetReaderDuration(@object); }
		}

		public unsafe TimeCode MediaStart
		{
			// MediaStart is write-only and passes the time code that value.Value points to by
			// value, so later changes to value do not reach the clip.
			set { NativeMethods.ClipSetMediaStart(@object, *value.Value); }
		}

		//
		// Helpers
		//

		public enum ClipState : int
		{
			/// <summary>
			/// Waiting is 0 and each later member is one higher, up to Failed at 5; inserting a
			/// member would shift every later value away from the native numbers.
			/// </summary>
			Waiting = 0,
			Opening,
			Opened,
			Closing,
			Closed,
			Failed
		}
	}
}
