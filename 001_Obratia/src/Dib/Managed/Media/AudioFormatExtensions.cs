/*
 * Maps an audio format to its equivalent, canonical or parent format through native lookups. Each
 * call passes the enum's number across as uint and casts the answer back.
 */
namespace Obratia.Dib.Managed.Media {
	using Obratia.Dib;

	public static class AudioFormatExtensions {
		//	 static methods
		public static AudioFormat GetEquivalentFormat(AudioFormat format) {
			return (AudioFormat)NativeMethods.AudioFormatGetEquivalent((uint)format);
		}

		public static AudioFormat GetCanonicalFormat(AudioFormat format) {
			return (AudioFormat)NativeMethods.AudioFormatGetCanonical((uint)format);
		}

		public static AudioFormat GetParentFormat(AudioFormat format) {
			return (AudioFormat)NativeMethods.AudioFormatGetParent((uint)format);
		}
	}
}
