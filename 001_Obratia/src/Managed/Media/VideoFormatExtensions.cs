/*
 * Holds property-name strings built once from Module1 data, and maps a VideoFormat to its
 * equivalent or canonical form through mdd and mde.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public class VideoProperty
	{
		/// <summary>
		/// Each field is a static string copied from a Module1 pointer during type initialization,
		/// so every later read sees that one copy.
		/// </summary>
		public static unsafe string ActiveFormatDescriptor = new string(Module1.ifl);

		public static unsafe string AlphaChannel = new string(Module1.ifd);

		public static unsafe string MpegTimeCode = new string(Module1.ifb);

		public static unsafe string Mpeg2ProfileAndLevel = new string(Module1.ifk);

		public static unsafe string MpegVbvBufferSize = new string(Module1.iey);

		public static unsafe string Mpeg4CompressorName = new string(Module1.ifc);

		public static unsafe string H264Profile = new string(Module1.ifi);

		public static unsafe string H264Level = new string(Module1.ifh);

		public static unsafe string ProResEncoder = new string(Module1.ifg);

		public static unsafe string AvidCompression = new string(Module1.iez);
	}
	public static class VideoFormatExtensions
	{
		/// <summary>
		/// The format travels to mdd as uint and comes back through a cast, so any value mdd
		/// returns becomes a VideoFormat, including one that is not a defined member.
		/// </summary>
		public static VideoFormat GetEquivalentFormat(VideoFormat format)
		{
			return (VideoFormat)Module1.mdd((uint)format);
		}

		public static VideoFormat GetCanonicalFormat(VideoFormat format)
		{
			return (VideoFormat)Module1.mde((uint)format);
		}
	}
}
