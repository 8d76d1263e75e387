/*
 * Publishes the native video property names as managed strings, each copied once when
 * VideoProperty is first used, so callers can key property lookups by these values. The class
 * holds no instance data, since every name is a static field.
 */
namespace Obratia.Dib.Managed.Media {
	using Obratia.Dib;

	public class VideoProperty {
		public VideoProperty() {
		}

		//	 static fields
		public static unsafe string ActiveFormatDescriptor = new string(NativeMethods.VideoPropertyActiveFormatDescriptor);
		/// <summary>
		/// Every field copies a native character buffer during static initialisation, so the native
		/// names must be available before the type is first touched.
		/// </summary>
		public static unsafe string AlphaChannel = new string(NativeMethods.VideoPropertyAlphaChannel);
		public static unsafe string MovVideoLayer = new string(NativeMethods.VideoPropertyMovVideoLayer);
		public static unsafe string MpegTimeCode = new string(NativeMethods.VideoPropertyMpegTimeCode);
		public static unsafe string Mpeg2ProfileAndLevel = new string(NativeMethods.VideoPropertyMpeg2ProfileAndLevel);
		public static unsafe string MpegVbvBufferSize = new string(NativeMethods.VideoPropertyMpegVbvBufferSize);
		public static unsafe string Mpeg4CompressorName = new string(NativeMethods.VideoPropertyMpeg4CompressorName);
		public static unsafe string Mpeg4GraphicsMode = new string(NativeMethods.VideoPropertyMpeg4GraphicsMode);
		public static unsafe string H264Profile = new string(NativeMethods.VideoPropertyH264Profile);
		public static unsafe string H264Level = new string(NativeMethods.VideoPropertyH264Level);
		public static unsafe string ProResEncoder = new string(NativeMethods.VideoPropertyProResEncoder);
		public static unsafe string AvidCompression = new string(NativeMethods.VideoPropertyAvidCompression);
	}
}
