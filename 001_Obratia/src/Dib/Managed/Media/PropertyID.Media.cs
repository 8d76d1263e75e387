/*
 * Supplies property names and format mappings from the native library. VideoProperty builds each
 * static string once, during the type's static initialization, from the characters its matching
 * export returns. The three static format classes pass a format's numeric value to a native export
 * and cast the number that comes back to the same enum, so the managed enums must use the native
 * numbering.
 */
using System;
using System.Runtime.ExceptionServices;
namespace Obratia.Dib.Managed.Media
{
    public class VideoProperty
    {
		/// <summary>
		/// Constructing a string over a native character pointer copies the characters up to the
		/// terminating null, so the managed value does not depend on the native buffer afterwards.
		/// </summary>
		public static string ActiveFormatDescriptor	= new string(PropertyIDExports.ActiveFormatDescriptor());
		public static string AlphaChannel			= new string(PropertyIDExports.AlphaChannel());
		public static string MovVideoLayer			= new string(PropertyIDExports.MovVideoLayer());
		public static string MpegTimeCode			= new string(PropertyIDExports.MpegTimeCode());
		public static string Mpeg2ProfileAndLevel	= new string(PropertyIDExports.Mpeg2ProfileAndLevel());
		public static string MpegVbvBufferSize		= new string(PropertyIDExports.MpegVbvBufferSize());
		public static string Mpeg4CompressorName	= new string(PropertyIDExports.Mpeg4CompressorName());
		public static string Mpeg4GraphicsMode		= new string(PropertyIDExports.Mpeg4GraphicsMode());
		public static string H264Profile			= new string(PropertyIDExports.H264Profile());
		public static string H264Level				= new string(PropertyIDExports.H264Level());
		public static string ProResEncoder		    = new string(PropertyIDExports.ProResEncoder());
		public static string AvidCompression		= new string(PropertyIDExports.AvidCompression());
	}

    public static class VideoFormatExtensions
    {
        public static VideoFormat GetEquivalentFormat(VideoFormat format)
        {
			// The format travels as its UInt32 value. The result is cast back without checking
			// that it names a defined enum member.
			UInt32	result	= PropertyIDExports.VideoFormat_GetEquivalentFormat( (UInt32) format );

			return (VideoFormat)result;
        }
        
        public static VideoFormat GetCanonicalFormat(VideoFormat format)
        {
			UInt32	result	= PropertyIDExports.VideoFormat_GetCanonicalFormat( (UInt32) format );

			return (VideoFormat)result;
        }
        
        public static VideoFormat GetParentFormat(VideoFormat format)
        {
			UInt32	result	= PropertyIDExports.VideoFormat_GetParentFormat( (UInt32) format );

			return (VideoFormat)result;
        }
        
    }

    public static class AudioFormatExtensions
    {
        public static AudioFormat GetEquivalentFormat(AudioFormat format)
        {
			UInt32	result	= PropertyIDExports.AudioFormat_GetEquivalentFormat( (UInt32) format );

			return (AudioFormat)result;
        }
        
        public static AudioFormat GetCanonicalFormat(AudioFormat format)
        {
			UInt32	result	= PropertyIDExports.AudioFormat_GetCanonicalFormat( (UInt32) format );

			return (AudioFormat)result;
        }
        
        public static AudioFormat GetParentFormat(AudioFormat format)
        {
			UInt32	result	= PropertyIDExports.AudioFormat_GetParentFormat( (UInt32) format );

			return (AudioFormat)result;
        }
    }

    /// <summary>
    /// This class has only the equivalent and canonical lookups; it has no parent lookup for
    /// subtitles, unlike the video and audio classes.
    /// </summary>
    public static class SubtitleFormatExtension
    {
        public static SubtitleFormat GetEquivalentFormat(SubtitleFormat format)
        {
			UInt32	result	= PropertyIDExports.SubtitleFormat_GetEquivalentFormat( (UInt32) format );

			return (SubtitleFormat)result;
        }
        
        public static SubtitleFormat GetCanonicalFormat(SubtitleFormat format)
        {
			UInt32	result	= PropertyIDExports.SubtitleFormat_GetCanonicalFormat( (UInt32) format );

			return (SubtitleFormat)result;
        }
    }
}
