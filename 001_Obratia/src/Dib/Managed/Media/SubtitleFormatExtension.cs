/*
 * Maps a subtitle format to its equivalent or canonical form through native lookups, passing the
 * enum as uint and casting the native answer back.
 */
namespace Obratia.Dib.Managed.Media {
	using Obratia.Dib;

	public static class SubtitleFormatExtension {
		//	 static methods
		public static SubtitleFormat GetEquivalentFormat(SubtitleFormat format) {
			return (SubtitleFormat)NativeMethods.SubtitleFormatGetEquivalent((uint)format);
		}

		public static SubtitleFormat GetCanonicalFormat(SubtitleFormat format) {
			return (SubtitleFormat)NativeMethods.SubtitleFormatGetCanonical((uint)format);
		}
	}
}
