/*
 * Wraps native composition details and hands out tracks: each GetTrack call asks the native object
 * for a track and wraps the returned pointer in a new CompositionTrackDetails.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public class CompositionDetailsBase : BaseObject {
		//	 fields
		protected unsafe CCompositionDetails* @object;

		//	 methods
		public unsafe CompositionDetailsBase(CCompositionDetails* @object) : base((CObject*)@object) {
			this.@object = @object;
		}

		public unsafe CompositionDetailsBase() {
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

	public class CompositionDetails : CompositionDetailsBase {
		//	 methods
		public unsafe CompositionTrackDetails GetTrack(int track) {
			// The int index is cast to ushort, so out-of-range values wrap: 65536 becomes 0 and -1
			// becomes 65535.
			return new CompositionTrackDetails(NativeMethods.CompositionDetailsGetTrack(@object, (ushort)track));
		}
	}
}
