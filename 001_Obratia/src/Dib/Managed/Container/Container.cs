/*
 * Supplies container wrappers with a shared list of container format identifiers and a shortcut to
 * the indexed video properties call.
 */
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.Container
{
	public partial class Container : VariantConverterBase2
	{
		public Container()
		{
		}

		public unsafe Container(CContainer* @object) : base(@object)
		{
		}


		/// <summary>
		/// Every member has an explicit value, so adding or reordering members changes nothing, but
		/// altering a value changes what that member compares equal to. A raw uint, such as the one
		/// from ContainerReader.GetContainerFormat, can be cast to this enum and compared against
		/// these members.
		/// </summary>
		public enum Format
		{
			AAC = 1633772320,
			AAF = 1633773088,
			AC3 = 1633891104,
			ASF = 1634952736,
			AIFF = 1634297446,
			AVI = 1635150112,
			C890 = 1664629040,
			DCP_SUBTITLE = 1684238451,
			DirectShow = 1903326330,
			DV = 1684629024,
			EDL = 1701080096,
			FLV = 1718384160,
			FragmentedMPEG4 = 1718448180,
			GXF = 1735943712,
			Image = 1768777504,
			Index = 1768842360,
			LambdaCAP = 1818452336,
			LXF = 1819829792,
			Manzanita = 1836741747,
			MCC = 1835229984,
			MKV = 1835759136,
			MOV = 1836021280,
			MPEG_AUDIO = 1836083041,
			MPEG1_VIDEO = 1831958048,
			MPEG1 = 1836082976,
			MPEG2_VIDEO = 1832023584,
			MPEG2_PS = 1832022131,
			MPEG2_TS = 1832023155,
			MPEG4 = 1836069920,
			MPEG4_AVC = 1748121140,
			MPEG_HEVC = 1751479907,
			MXF_AS02 = 1634938930,
			MXF_AS03 = 1634938931,
			MXF_AS10 = 1634939184,
			MXF_AS11 = 1634939185,
			MXF_AS12 = 1634939186,
			MXF_IMF = 1768777248,
			MXF_IMF_TIMED_TEXT = 1768780916,
			MXF_OP1A = 1869623649,
			MXF_DCP = 1684238368,
			MXF_OP1B_INT = 1869164898,
			MXF_OP1B_EXT = 1868902754,
			MXF_OPATOM = 1635020653,
			MXF_RD25 = 1919169077,
			MXF_ARD_ZDF = 1634886688,
			OPEN_MOV = 1869442934,
			PAC = 1885430560,
			Petasite = 1885697121,
			P2 = 1882333216,
			SCC = 1935893280,
			SSF = 1936942624,
			SRT = 1936880672,
			STL = 1937009696,
			SubtitleDocument = 1935961955,
			DFXP = 1684437104,
			Simplistic = 1936553075,
			BMP = 1651339296,
			OpenExr = 1868920946,
			TGA = 1952932128,
			DPX = 1685092384,
			PSD = 1886610464,
			TIFO = 1953064559,
			TTML = 1953787244,
			VTT = 1987343392,
			WAV = 2002875936,
			WAV64 = 2004235828,
			YUV = 2037741088,
			Y4M = 2033478944,
			RED = 1919247392,
		}

		/// <summary>
		/// Always passes 0 to the indexed overload.
		/// </summary>
		public VideoProperties GetVideoProperties()
		{
			return GetVideoProperties(0);
		}

		/// <summary>
		/// The properties of the video track at index; null when there is none.
		/// </summary>
		public unsafe VideoProperties GetVideoProperties(int index)
		{
			CVideoProperties* nativeObject = Module1.CContainer_GetVideoProperties(NativeContainer, index);
			if (nativeObject == null)
			{
				return null;
			}
			return new VideoProperties(nativeObject);
		}
	}
}
