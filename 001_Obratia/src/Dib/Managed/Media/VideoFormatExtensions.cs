/*
 * Maps a video format to its equivalent, canonical or parent format through native lookups; values
 * cross as uint, and each answer is cast back with no range check.
 */
namespace Obratia.Dib.Managed.Media {
	using Obratia.Dib;

	public static class VideoFormatExtensions {
		//	 static methods
		public static VideoFormat GetEquivalentFormat(VideoFormat format) {
			return (VideoFormat)NativeMethods.VideoFormatGetEquivalent((uint)format);
		}

		public static VideoFormat GetCanonicalFormat(VideoFormat format) {
			return (VideoFormat)NativeMethods.VideoFormatGetCanonical((uint)format);
		}

		public static VideoFormat GetParentFormat(VideoFormat format) {
			return (VideoFormat)NativeMethods.VideoFormatGetParent((uint)format);
		}
	}
}
