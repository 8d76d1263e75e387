/*
 * Converts between managed value types and native CVariant objects for the filter classes, and
 * declares Filter with its Type codes. FromVariant picks a Module1 CVariant_To reader by exact
 * managed type and reports 0 or -19000. ToVariant allocates a native variant, constructs it with a
 * matching VariantType tag and returns the pointer, freeing the memory only when construction
 * throws. Filter inherits this through VariantMarshalBase and NativeFilterHandle, so its
 * NativeFilter pointer is the one MediaFilter forwards to native calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.CodeBook;

namespace Obratia.Dib.Managed.Media
{
	/// <summary>
	/// Abstract; adds no fields to NativeFilterHandle.
	/// </summary>
	public abstract class VariantMarshalBase : NativeFilterHandle
	{
		// Methods
		unsafe public int FromVariant(CVariant* variant, ref object @object)
		{
			// The current value's runtime type chooses the conversion, so the caller passes a
			// boxed placeholder such as 0 for int; a null @object returns 0 and stays null without
			// the variant being read.
			object obj2 = @object;
			if (obj2 != null) {
				ValueType value;
				// The out overload fills value, and its return code is passed back unchanged.
				int result = this.FromVariant(variant, obj2.GetType(), out value);
				// The converted value replaces the placeholder, including null when the type is
				// unsupported or variant is null; for example, boxed 7 with a null variant comes
				// back as null with code 0.
				@object = value;
				return result;
			}
			// This 0 is the same code as a successful conversion, so the result alone doesn't tell
			// the two apart.
			return 0;
		}

		unsafe public int FromVariant(CVariant* variant, Type type, out ValueType @object)
		{
			// A null variant is not an error: the result is null with code 0.
			if (variant == null)
			{
				@object = null;
				return 0;
			}
			// Matching is by exact type, so an enum type or typeof(int?) fits no branch and ends
			// at -19000.
			if (type == typeof(short))
			{
				@object = Module1.CVariant_ToShort(variant);
				return 0;
			}
			if (type == typeof(ushort))
			{
				@object = Module1.CVariant_ToUShort(variant);
				return 0;
			}
			if (type == typeof(int))
			{
				@object = Module1.CVariant_ToInt(variant);
				return 0;
			}
			if (type == typeof(uint))
			{
				@object = Module1.CVariant_ToUInt(variant);
				return 0;
			}
			if (type == typeof(long))
			{
				@object = Module1.CVariant_ToLong(variant);
				return 0;
			}
			if (type == typeof(ulong))
			{
				@object = Module1.CVariant_ToULong(variant);
				return 0;
			}
			if (type == typeof(char))
			{
				// The reader's result is cut to its low byte and widened unsigned, so a signed -1
				// would come back as U+00FF.
				@object = (char)(byte)Module1.CVariant_ToChar(variant);
				return 0;
			}
			if (type == typeof(double))
			{
				@object = Module1.CVariant_ToDouble(variant);
				return 0;
			}
			if (type == typeof(float))
			{
				@object = Module1.CVariant_ToFloat(variant);
				return 0;
			}
			if (type == typeof(bool))
			{
				@object = Module1.CVariant_ToBool(variant);
				return 0;
			}
			if (type == typeof(byte))
			{
				@object = Module1.CVariant_ToByte(variant);
				return 0;
			}
			// Eleven types are handled; any other type yields null and -19000.
			@object = null;
			return -19000;
		}

		/// <summary>
		/// Returns a newly allocated native CVariant that nothing here frees, so the pointer passes
		/// to the caller; null input, a failed allocation or a value type with no public fields
		/// gives null.
		/// </summary>
		unsafe public CVariant* ToVariant(ValueType Object)
		{
			// Null is tested first so GetType below never runs on a null reference.
			if (Object == null) {
				return null;
			}
			// Each branch tests the exact runtime type, so a boxed enum, whose GetType is the enum
			// type, skips all of them.
			if (Object.GetType() == typeof(bool))
			{
				// Every branch allocates the same 0x30 bytes and then runs CVariant_CVariant on
				// that memory.
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				// constructed turns true only after CVariant_CVariant returns; if it throws, the
				// finally block deletes the raw memory, and on success the memory is kept.
				bool constructed = false;
				try
				{
					// When operator_new returns null the constructor is skipped and null is
					// returned.
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (bool)Object, CVariant.VariantType.Bool) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(char))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					// The char is narrowed to a signed byte and tagged Int8; in an unchecked
					// context 'é' (233) is stored as -23, and anything above U+00FF loses its high
					// byte.
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (sbyte)(char)Object, CVariant.VariantType.Int8) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(byte))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					// A byte keeps its full 0 to 255 range under the UInt8 tag.
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (byte)Object, CVariant.VariantType.UInt8) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(short))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (short)Object, CVariant.VariantType.Int16) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(ushort))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (ushort)Object, CVariant.VariantType.UInt16) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(int))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (int)Object, CVariant.VariantType.Int32) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(uint))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (uint)Object, CVariant.VariantType.UInt32) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(long))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (long)Object, CVariant.VariantType.Int64) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(ulong))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (ulong)Object, CVariant.VariantType.UInt64) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(float))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (float)Object, CVariant.VariantType.Float) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(double))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (double)Object, CVariant.VariantType.Double) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			if (Object.GetType() == typeof(IntPtr))
			{
				CVariant* memory = (CVariant*)Module1.operator_new(0x30);
				bool constructed = false;
				try
				{
					// The IntPtr is converted to void* and stored under the Pointer tag.
					CVariant* result = (memory != null) ? Module1.CVariant_CVariant(memory, (void*)(IntPtr)Object, CVariant.VariantType.Pointer) : null;
					constructed = true;
					return result;
				}
				finally
				{
					if (!constructed) {
						Module1.operator_delete(memory);
					}
				}
			}
			// GetFields() lists public fields, static ones included, so only a value type with
			// none at all returns null here.
			if (Object.GetType().GetFields().Length == 0) {
				return null;
			}
			// The cast to object selects the ToVariant(object) overload instead of calling this
			// method again.
			return this.ToVariant((object)Object);
		}

		/// <summary>
		/// The disposing path has an empty try so base.Dispose(true) runs in finally; the finalizer
		/// path passes false straight through.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}

namespace Obratia.Dib.Managed.CodeBook
{
	/// <summary>
	/// Filter adds no fields; MediaFilter derives from it, and it holds the Type codes that
	/// MediaFilter.Create accepts.
	/// </summary>
	public class Filter : Obratia.Dib.Managed.Media.VariantMarshalBase
	{
		// Methods
		[Obsolete("This class has been deprecated. Please use MediaFilter.")]
		unsafe public void WaitForSample()
		{
			// When output 0 isn't ready, this calls the untimed igh wait repeatedly, ignores its
			// result, and returns only once IsOutputMediaReady(0) is true; an output that is
			// already ready returns without waiting.
			if (!NativeMethods.MediaFilter_IsOutputMediaReady(this.NativeFilter, 0))
			{
				do
				{
					// This is the same untimed igh call that MediaFilter.WaitForOutputMedia()
					// makes.
					Module1.igh(this.NativeFilter);
				}
				while (!NativeMethods.MediaFilter_IsOutputMediaReady(this.NativeFilter, 0));
			}
		}

		// Nested Types
		public enum Type
		{
			/// <summary>
			/// MediaFilter.Create casts these numbers to uint for gtm, so changing a member's value
			/// changes which filter is requested; the blank-line grouping has no effect on the
			/// values.
			/// </summary>
			AudioFormatConverter = 1634100000,
			SampleRateConverter = 1634955875,
			MixConverter = 1634558752,
			InsertConverter = 1634296608,
			OverlayConverter = 1634689824,
			CrossFadeConverter = 1667653987,
			FadeConverter = 1717658400,
			NielsenWaterMarkConverter = 1853320547,
			KantarWaterMarkConverter = 1802988899,
			AplFanInConverter = 1634101603,
			MergeFanInConverter = 1835428195,
            DeinterleaveConverter = 1633968928,
            PreviewConverter = 1634755360,
            AacDecompressor = 1297101889,
            Ac3Decompressor = 1094923040,
            Ec3Decompressor = 1162031904,
            AppleLosslessDecompressor = 1095516483,
            MainConceptAacDecompressor = 1296253251,
            MainConceptMpegDecompressor = 1297106753,
            Mp3Decompressor = 1297101600,
            Smpte302Decompressor = 858796621,
            Smpte331Decompressor = 858992973,
            DolbyEDecompressor = 1145848389,
            Smpte337Ac3Decompressor = 1396785971,
            WmvDecompressor = 1464686112,
            EpitomeDecompressor = 1162889556,
            
            AacCompressor = 1836069985,
            AppleLosslessCompressor = 1634492771,
            DolbyECompressor = 1684824677,
            Ec3Compressor = 1700999968,
            MainConceptAacCompressor = 1835229539,
            MainConceptLayer2Compressor = 1835217505,
            WmvCompressor = 2003662368,
            
            EBUR128Analyzer = 1633772898,
            NielsenWatermarkAnalyzer = 1634629484,
            SilenceDetectionAnalyzer = 1633776484,
            DolbyEDetectionAnalyzer = 1684824697,
            AudioPsnrAnalyzer = 1634759534,
            AudioPeakLimiterAnalyzer = 1886088301,
            AudioOffsetAnalyzer = 1634690662,
            AppleProResCompressor = 1634758770,
            AvidDNxHDCompressor = 1633971816,
            ComprimatoJpeg2000Compressor = 1667904107,
            NvidiaCompressor = 1853252974,
            EpitomeCompressor = 1701865844,
            H264Compressor = 1748121140,
            H264FanOutCompressor = 1748382822,
            H262Compressor = 1748121138,
            AjaH265Compressor = 1634361632,
            H265Compressor = 1748121141,
            Jpeg2000Compressor = 1785737835,
            MainConceptDvCompressor = 1835230326,
            MainConceptH264Compressor = 1835218484,
            MainConceptMpeg2Compressor = 1835232562,
            XavcCompressor = 2019653219,

            MplConverter = 1836084333,
            SubtitleAttacher = 1937072749,
            SttConverter = 1937011811,
            TimeCodeBitmapConverter = 1952670317,
            CaptionBitmapConverter = 1667457645,
            PacBitmapConverter = 1885430381,
            StlBitmapConverter = 1937007213,
            TtmlBitmapConverter = 1953784429,
            VttBitmapConverter = 1987338861,
            LambdaBitmapConverter = 1818452589,
            
            CombineConverter = 1986224928,
            OpenCLFormatConverter = 1868785251,
            ResizeConverter = 1987207968,
            VideoOverlayConverter = 1987016291,
            TimecodeOverlayConverter = 1952673635,
            VplConverter = 1987079267,
            VideoFormatConverter = 1986421536,
            DeinterlacerConverter = 1986292067,
            FrameRateConverter = 1986425443,

            TachyonDarkEnergyConverter = 1952736611,

            CivolutionWatermarkConverter = 1668768544,

            CaptionAnalyzer = 1667457390,
            CiemAnalyzer = 1667850606,
            SccAnalyzer = 1935892846,
            BlackDetectionAnalyzer = 1650745710,
            CurtainDetectionAnalyzer = 1667522926,
            InterlacingDetectionAnalyzer = 1768186222,
            LetterboxDetectionAnalyzer = 1818517870,
            LevelGamutAnalyzer = 1818714478,
            MacroblockDetectionAnalyzer = 1835295086,
            PsnrAnalyzer = 1886613106,
            QualityIndexAnalyzer = 1902731630,
            SlateDetectionAnalyzer = 1936482676,
            SsimAnalyzer = 1936943469,
            TelecineDetectionAnalyzer = 1952735598,
            TelecineCadenceAnalyzer = 1952670062,
            ColorLevelsAnalyzer = 1668048246,
            SceneChangeAnalyzer = 1935892846,
            SsimWaveAnalyzer = 1936944503,

            SubtitleConverter = 1937072739,

            AnimationDecompressor = 1095649613,
            AnimationCompressor = 1634625901,
            AppleProResDecompressor = 1095782482,
            AvidDNxHDDecompressor = 1094995528,
            ComprimatoJpeg2000Decompressor = 1129335376,
            QuickSyncDecompressor = 1364414019,
            QuickSyncH264Compressor = 1899116084,
            H264Decompressor = 1296250420,
            H265Decompressor = 1296250421,
            MainConceptMpeg2Decompressor = 1296256306,
            DvcSDDecompressor = 1146508100,
	        DvcProHDDecompressor = 1146505284,
            JpegCompressor = 1835692135,
            JpegDecompressor = 1246774599,
            Jpeg2000Decompressor = 1263356496,
            MediaFoundationVideoDecompressor = 1296455200,
            Mpeg4Part2Decompressor = 1296256308,
            DpxDecompressor = 1146116128,
            PngDecompressor = 1347307296,
            PsdDecompressor = 1347634208,
            TargaDecompressor = 1414678337,
            VorbisCompressor = 1987015266,
		    VorbisDeompressor = 1448038978,
		    OpusCompressor = 1869641075,
		    OpusDecompressor = 1330664787,
		    VpxCompressor = 1987082272,
		    VpxDecompressor = 1448106016,
		    FlacCompressor = 1718378851,
		    FlacDecompressor = 1179402563,
			SonyMpeg4StPDecompressor = 1397707636
        }		
	}
}
