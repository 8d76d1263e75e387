/*
 * Wraps native segment data taken from a composition track; the base keeps the typed pointer, and
 * the Media subclass reads the source track number through it.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public class SegmentDataBase : BaseObject {
		//	 fields
		protected unsafe CSegmentData* @object;

		//	 methods
		public unsafe SegmentDataBase(CSegmentData* @object) : base((CObject*)@object) {
			this.@object = @object;
		}

		/// <summary>
		/// The parameterless form leaves the pointer null, so calls on such an instance pass null
		/// to the native side.
		/// </summary>
		public unsafe SegmentDataBase() {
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

	public partial class SegmentData : SegmentDataBase {
		//	 methods
		public unsafe uint GetSourceTrackNumber() {
			return NativeMethods.SegmentDataGetSourceTrackNumber(@object);
		}
	}
}
