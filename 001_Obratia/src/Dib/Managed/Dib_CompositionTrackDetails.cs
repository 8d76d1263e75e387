/*
 * Wraps one native composition track and hands out its segments, each as a new SegmentData built
 * around the pointer the native track returns.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public class CompositionTrackDetailsBase : BaseObject {
		//	 fields
		protected unsafe CCompositionTrackDetails* @object;

		//	 methods
		public unsafe CompositionTrackDetailsBase(CCompositionTrackDetails* @object) : base((CObject*)@object) {
			this.@object = @object;
		}

		public unsafe CompositionTrackDetailsBase() {
			@object = null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}

namespace Obratia.Dib.Managed.Media {
	using Obratia.Dib.Managed;

	using Obratia.Dib;

	public partial class CompositionTrackDetails : CompositionTrackDetailsBase {
		//	 methods
		public unsafe SegmentData GetTrackSegments(int segment) {
			// As in GetTrack, the index is cut to ushort before the native call, so for example
			// 65537 reaches it as 1.
			return new SegmentData(NativeMethods.CompositionTrackDetailsGetTrackSegments(@object, (ushort)segment));
		}
	}
}
