/*
 * Declares the managed face of native code: opaque fixed-size value types for native C++ classes,
 * a shared result-code enumeration, thin Stream and DataReference classes, and the enumerations
 * and read-only property interfaces that describe audio, video, subtitle and metadata. Apart from
 * constructors that pass a native pointer or nothing to a base class, no code runs here. The types
 * only fix byte sizes, numeric values and signatures for other code. Several enums reuse the same
 * integers as members of other enums, so a cast from one to the other lands on the member with
 * that number.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;  
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using dibInt64	= System.Int64;
using dibSize	= System.Int64;
using dibTime	= System.Int64;
using Duration	= System.Int64;



namespace Obratia.Dib
{
	/// <summary>
	/// Each block is an opaque buffer whose byte size comes from Size in StructLayout, not from its
	/// one private field: here 16 bytes, although the long holds only 8. The field is never read in
	/// this file, so managed code can copy or embed a block but cannot look inside it.
	/// NativeCppClass marks the type as the layout of a native C++ class.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16L { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16A { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16B { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16C { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16D { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16E { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16F { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16G { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16H { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16I { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16J { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16K { private long m; }
	/// <summary>
	/// Unlike the internal blocks around it, this one is public and holds an int, yet Size still
	/// makes it 16 bytes, the same as PublicBlock16.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	public struct PublicBlock16B { private int m; }
	/// <summary>
	/// Size 4 covers the 2-byte short plus 2 bytes of padding. Changing Size changes every struct
	/// or array that embeds this block.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 4 ), NativeCppClass]
	public struct PublicBlock4 { private short m; }
	/// <summary>
	/// Size 8 is twice the 4-byte int field.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 8 ), NativeCppClass]
	public struct PublicBlock8 { private int m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	public struct PublicBlock16 { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16M { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16N { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16O { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16P { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16Q { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16R { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16S { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16T { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16U { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16V { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16W { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16X { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct NativeBlock16Y { private long m; }
	/// <summary>
	/// A 16-byte opaque block that is a distinct type from System.DateTimeOffset; the two cannot be
	/// used in place of each other.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct _DateTimeOffset { private long m; }
	/// <summary>
	/// Reserves 56 bytes, seven times the long it declares, so its size rests only on the
	/// attribute.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 56 ), NativeCppClass]
	struct _WebCam { private long m; }
}

namespace Obratia.Dib.External
{
	/// <summary>
	/// Result, at 32 bytes, is returned by value from the BaseObject, string and array GetProperty
	/// overloads of IConstMediaProperties, and BaseObject is the out type of one of them.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct BaseObject { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 32 ), NativeCppClass]
	struct Result { private long m; }
	[StructLayout( LayoutKind.Sequential, Size = 16 ), NativeCppClass]
	struct __vp128 { private long m; }
}

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// Codes split by sign: OK, SFALSE and MORE are zero or positive and every error is negative,
	/// so value &lt; 0 separates failure from the three success forms. Errors come in bands:
	/// general ones from -19000, I/O from -19100, buffer and codec ones from -19800.
	/// </summary>
	public enum ResultCode
	{
		OK 						=	0,
		SFALSE 					=	1,
		MORE 					=	2,

		UNSPECIFIED_ERROR 		=	-19000,
		NULL_POINTER 			=	-19001,
		OUT_OF_MEMORY 			=	-19002,
		ARGUMENT_OUT_OF_RANGE 	=	-19003,
		ARGUMENT_NULL 			=	-19004,
		NOT_IMPLEMENTED 		=	-19005,
		NOT_SUPPORTED 			=	-19006,
		INDEX_OUT_OF_RANGE 		=	-19007,
		ARRAY_FULL				=	-19008,
		BAD_VERSION_ERR 		=	-19009,
		BAD_ORDER_ERROR 		=	-19010,
		/// <summary>
		/// INVALID_OPERATION shares -19010 with BAD_ORDER_ERROR, so the two compare equal, a switch
		/// cannot list both as separate cases, and ToString on -19010 may print either name.
		/// </summary>
		INVALID_OPERATION 		= 	-19010,
		QUEUE_OVERFLOW 			=	-19011,
		QUEUE_UNDERFLOW 		=	-19012,
		TIMEOUT 				=	-19014,
		UNEXPECTED 				=	-19015,
		TYPE_MISMATCH 			=	-19016,
		FORMAT_ERROR 			=	-19017,		// this is for data like XML parsers
		VALUE_OVERFLOW 			=	-19018,
		CUSTOM_ERROR_MESSAGE 	=	-19019,
		NOT_FOUND 				=	-19020,
		INVALID_ARGUMENT 		=	-19021,

		IO_ERROR 				=	-19100,
		END_OF_STREAM 			=	-19101,
		ACCESS_DENIED 			=	-19102,
		BAD_FILE_DESCRIPTOR 	=	-19103,
		EXPECTED_END_OF_STREAM	=	-19104,

		// DibBufferError

		INVALID_BUFFER_TYPE 			=	-19800,
		BUFFER_TOO_SMALL 				=	-19801,
		DATA_INVALID 					=	-19802,

		// DibCodecError

		MORE_BUFFERS_REQUIRED 			=	-19803,
		INVALID_PROFILE 				=	-19804,
		INVALID_DECODER_SPECIFIC_INFO 	=	-19805,
		BITRATE_OUT_OF_RANGE 			=	-19806,
		OPENCL_ERROR 					=	-19807,
		FRAME_SIZE_MISMATCH 			=	-19808,
		COMPRESSOR_FAILED 				=	-19809,
		DRAINING 						=	-19810,
		NOT_ACCEPTING 					=	-19811,
		INPUT_PROPERTIES_NOT_SET		=	-19812,
		OUTPUT_PROPERTIES_NOT_SET		=	-19813,
        /// <summary>
        /// These two sit near -19271, between the I/O and buffer bands, so a range test on the
        /// -198xx band does not catch them.
        /// </summary>
        BEYOND_INDEXER_PROGRESS         =   -19271,
		BEYOND_END_OF_SAMPLES 			=	-19272,

		// return code for specifying that CUDA is not supported
		NOT_CUDA_SUPPORTED 				= -19814,

		// AJA HEVC device errors
		AJA_HEVC_DEVICE_NOT_FOUND 		= -19340,
		AJA_HEVC_DEVICE_BUSY 			= -19341,

		/// <summary>
		/// The codec band runs from -19800 to -19814 without gaps, and BAD_CAPTIONS follows at
		/// -19820.
		/// </summary>
		BAD_CAPTIONS						=   -19820, 

	};

	namespace Container
	{
		/// <summary>
		/// An 88-byte opaque block, internal to the assembly; only its size is fixed here.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, Size = 88 ), NativeCppClass]
		struct CExternalContainerContext { private long m; }
	}

	namespace IO
	{
		/// <summary>
		/// A 40-byte opaque block, internal to the assembly.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, Size = 40 ), NativeCppClass]
		struct CExternalStream { private long m; }

		/// <summary>
		/// Behaviour lives in StreamBase. The two constructors only choose whether the base gets a
		/// native CStream pointer or none. Calling the pointer constructor needs an unsafe context,
		/// since its parameter is a pointer type.
		/// </summary>
		public class Stream : StreamBase
		{
			public unsafe Stream( CStream* @object ) : base( @object ) { }

			public Stream() { }

			/// <summary>
			/// Begin, Current and End are 0, 1 and 2, the same numbers as System.IO.SeekOrigin, but
			/// the types are distinct, so passing one where the other is expected needs an explicit
			/// cast.
			/// </summary>
			public enum SeekOrigin
			{
				Begin = 0,
				Current = 1,
				End = 2,
			}
		}
	}

	namespace Media
	{
		/// <summary>
		/// Each member is a fixed 32-bit value, not a sequence number, so the numbers are what gets
		/// stored and compared. Unknown = 0 is what an uninitialized field reads as.
		/// </summary>
		public enum MetadataType
		{
			Unknown = 0,
			AfdMetadata =			1634100256,
			BarMetadata =			1650553376,
			AfdBarMetadata =		1634100322,
			/// <summary>
			/// C608Metadata, C608MetadataField1, C608MetadataField2 and C708Metadata have the same
			/// numbers as SubtitleFormat.C608, C618, C628 and C708, so a cast maps each onto the
			/// other. C608MetadataField3 has no match there.
			/// </summary>
			C608Metadata =			1664495672,
			C608MetadataField1 =	1664495928,
			C608MetadataField2 =	1664496184,
			C608MetadataField3 =	1664496440,
			C708Metadata =			1664561208,
			CdpMetadata =			1667526688,
			CdpDarkSection =		1667526751,
			CdpTimeCodeSection =	1667526772,
			CdpC708Section =		1667526711,
			CdpCcsdSection =		1667526771,
			Index =					1768192032,
			Source =				1936876320,
			Sony9PinMetadata =		963668334,
			/// <summary>
			/// TimeCodeMetadataType and TimeCodeMetadataVitc equal AtomType.Time and AtomType.Vitc,
			/// and VbiMetadata equals AtomType.Vbi.
			/// </summary>
			TimeCodeMetadataType =	1953066341,
			TimeCodeMetadataLtc =	1819566880,
			TimeCodeMetadataVitc =	1986622563,
			TimeCodeMetadataVitc1 =	1987339057,
			TimeCodeMetadataVitc2 =	1987339058,
			TimeCodeMetadataLocalTime =	1818455072,
			TimeCodeMetadataRs422 =	875704864,


			A53DarkUserData =		1630876511,
			A53AfdUserData =		1630876513,
			A53BarUserData =		1630876514,
			A53C708UserData =		1630876515,

			A72DarkUserData =		1631007327,
			A72AfdUserData =		1631007329,
			A72BarUserData =		1631007330,
			A72C708UserData =		1631007331,


			// ancillary
			AncillaryMetadata =			1634624288,
			AncillaryDarkPacket =		1634624351,
			AncillaryC608Packet =		1634624310,
			AncillaryCdpPacket =		1634624355,
			AncillaryAfdBarPacket =		1634624353,
			AncillaryTimeCodePacket =	1634624372,




			AvcIntraUmidUserData =		1635148593,
			AvcIntraVancUserData =		1635148594,

			DifAncillaryMetadata =	1684629089,
			DifC608Metadata =		1684629091,
			DifTimeCodeMetadata =	1684629108,

			GxfVbiMetadata =		1735943798,
			GxfVbiLineUserData =	1934762246,
			GxfC608UserData =		1934762247,
			GxfAncillaryMetadata =	1735943777,
			GxfTimeCodeMetadata =	1735943796,
			GxfTrackTimeCodeMetadata =	1735947380,
			GxfStripedTimeCodeMetadata = 1735947124,

			TifoTimeCodeMetadata =	1952870260,

			MovTimeCodeMetadata =	1836021364,
			MovC608Metadata =		1836021302,
			MovCdpMetadata =		1836021347,

			LxfSystemItemTimeCode =	1819829876,
			LxfAncillaryMetadata =	1819829857,
			LxfVbiMetadata =		1819829878,

			MxfSystemItemTimeCode =	1836607091,
			MxfAncillaryMetadata =	1836607073,
			MxfVbiMetadata =		1836607094,

			// codec specific metadata
			SeiPictureTiming =		1885954848,
			T35DarkUserData =		1949513055,

			UuidDarkUserData =		1969841247,

			// codec's vendor metadata

			X264UserData =			2016556596,
			IpvUserData =			1768977952,

			// HD video metadata type
			AvcHdUserDataType =		1296322637,

			// GOP time code
			Mpeg2GopTimeCode =		1735356532,

			// vendor metadata
			DivicomUserData =		1684633193,
			OmneonUserData =		1852141422,
			Scte20UserData =		1935880752,
			Scte21UserData =		1935880753,
			SeachangeUserData =		1936023840,

			// ESI images
			EsiUserData =			1702062368,
			EsiVPhaseSection =		1702065776,
			EsiHPhaseSection =		1702062192,
			EsiTimeCode1Section =	1702065201,
			EsiTimeCode2Section =	1702065202,
			EsiPictureOrderSection=	1702064239,
			EsiVideoIndexSection =	1702065769,
			EsiAncillaryDataSection=1702060388,
			EsiHistoryDataSection =	1702062180,
			EsiControlFlagsSection=	1702060902,
			EsiUserDataSection =	1702065508,


			// vbi
			VbiMetadata =			1986160928,
			VbiDarkLine =			1986160991,
			VbiC608Line =			1986160950,
			VbiVitcLine =			1986161012,

			// hint container type
			HintMetadata =			1751740020,

			// SCTE metadata
			Scte104Metadata =		1932603444,
			Scte35Metadata	=		1932735776,

			// Date Time Offset
			DateTimeOffset =		1701867363,

		};


		/// <summary>
		/// No member is zero, so a fresh field of this type matches no named stage.
		/// </summary>
		public enum MetadataStage
		{
			CaptionHintInserter =							1668311145,
			AfdInserter =									1634100329,
			XdsInserter =									2019849065,
			Vitc1TimeCodeInserter =							1987326313,
			Vitc2TimeCodeInserter =							1987326569,
			LtcTimeCodeInserter =							1819566953,
			C708TemporalInterpolator =						925907060,
			TimeCodeTemporalInterpolator =					1952674921,
			NearestNeighborTemporalInterpolator =			1852137842,
			NullTemporalInterpolator =						1852601449,
		}

		/// <summary>
		/// No member is zero, so default(SubsamplingType) matches none of these names.
		/// </summary>
		public enum SubsamplingType
		{
			YUV444 =	17,
			YUV440 =	18,
			YUV422 =	33,
			YUV420 =	34,
			YUV411 =	65,
			YUV410 =	66,
		}

		/// <summary>
		/// Unknown = 0 makes an unset field read as Unknown instead of as a real field order.
		/// </summary>
		public enum FieldOrderType
		{
			Unknown =						0,
			Progressive =					1,
			InterlacedUpperFieldFirst =		2,
			InterlacedLowerFieldFirst =		3
		}


		/// <summary>
		/// GetProperty is overloaded only on the type of its out argument, so the declared type of
		/// the variable picks the overload; a string variable reaches the string one. The
		/// BaseObject, string and array overloads return the Result block, while the bool, float,
		/// int, object and ulong ones return a plain int. Passing out var cannot pick an overload,
		/// so the compiler rejects it.
		/// </summary>
		public interface IConstMediaProperties
		{
			long	TimeScale							{ get; }
			uint	Format								{ get; }
			long	Duration							{ get; }
			long	BitRate								{ get; }
			UInt16	Language							{ get; }

			Result	GetProperty( string name, out BaseObject	data );
			Result	GetProperty( string name, out string		data );
			Result	GetProperty( string name, out long[]		data );
			Result	GetProperty( string name, out int[]			data );
			Result	GetProperty( string name, out byte[]		data );

			int		GetProperty( string name, out bool			data );
			int		GetProperty( string name, out float			data );
			int		GetProperty( string name, out int			data );
			/// <summary>
			/// Chosen only when the variable passed is declared as object; a variable of a more
			/// specific type goes to its own overload.
			/// </summary>
			int		GetProperty( string name, out object		data );
			int		GetProperty( string name, out ulong			data );
		}

		/// <summary>
		/// Values are implicit, counting from 0 in declaration order, Four = 0 through VariantArray
		/// = 20; for example Int32 = 7. Inserting or reordering a member renumbers every member
		/// after it.
		/// </summary>
		public enum DibPropertyType
		{
			Four,
			Boolean,
			Char,
			Int8,
			UInt8,
			Int16,
			UInt16,
			Int32,
			UInt32,
			Int64,
			UInt64,
			Long,
			ULong,
			Float,
			Double,
			Pointer,
			Object,
			String,
			ByteArray,
			Properties,
			VariantArray,
		}

		/// <summary>
		/// GetChannelLabel takes a channel index and gives its SpeakerType through the out
		/// argument, with the status in the returned Result. The added GetProperty overload handles
		/// AudioFormat arrays next to the inherited ones.
		/// </summary>
		public interface IConstAudioProperties : IConstMediaProperties
		{
			int		SampleRate							{ get; }
			int		Channels							{ get; }
			int		BitsPerSample						{ get; }
			int		FramesPerPacket						{ get; }
			int		BytesPerPacket						{ get; }

			Result	GetChannelLabel( int i, out SpeakerType speaker );
			Result	GetProperty( string name, out AudioFormat[]	data );
		}
	
		public interface IConstVideoProperties : IConstMediaProperties
		{
			/// <summary>
			/// Redeclares TimeScale with the same type, hiding the inherited one. Through an
			/// IConstVideoProperties reference this one is used, and one public TimeScale property
			/// in a class meets both implicitly.
			/// </summary>
			long			TimeScale				{ get; }
			long			FrameDuration			{ get; }
			int				Width					{ get; }
			int				Height					{ get; }
			Rational32		PixelAspectRatio		{ get; }
			FieldOrderType	FieldOrder				{ get; }
			int				BitDepth				{ get; }
			ColorSpaceType	ColorSpace				{ get; }
			ColorPrimariesType	ColorPrimaries		{ get; }
			MatrixCoefficientsType	MatrixCoefficients	{ get; }
			TransferCharacteristicsType	TransferCharacteristics	{ get; }
			VideoRangeType	VideoRange				{ get; }
			SubsamplingType	Subsampling				{ get; }

			Rectangle32	CleanAperture				{ get; }

			/// <summary>
			/// The four insets come back as unsigned out values, so none can be negative; the
			/// status is the separate Result.
			/// </summary>
			Result	GetCleanApertureInsets( out uint topInset, out uint leftInset, out uint bottomInset, out uint rightInset );
			Result	GetProperty( string name, out VideoFormat[] data );
		}

		public interface IConstSubtitleProperties : IConstMediaProperties
		{
			Result	GetProperty( string name, out SubtitleFormat[] data );
		}

		/// <summary>
		/// Several names share a number. LowFrequencyEffects and LFE are both 4, and
		/// LeftBack/LeftSurround, RightBack/RightSurround, CenterBack/CenterSurround,
		/// LeftSide/LeftSurroundDirect, RightSide/RightSurroundDirect and
		/// TopCenter/TopCenterSurround are equal pairs, so a switch can list only one of each.
		/// </summary>
		public enum SpeakerType
		{
			Unused			= 0,
			Left			= 1,
			Right			= 2,
			Center			= 3,
			LowFrequencyEffects = 4,		
			LFE				= 4,			
			LeftBack		= 5,			
			LeftSurround	= 5,			
			RightBack		= 6,			
			RightSurround	= 6,			
			LeftCenter		= 7,			
			RightCenter		= 8,			
			CenterBack		= 9,			
			CenterSurround	= 9,			
			LeftSide		= 10,
			LeftSurroundDirect = 10,		
			RightSide		= 11,			
			RightSurroundDirect = 11,			
			TopCenter		= 12,			
			TopCenterSurround = 12,
			TopFrontLeft	= 13,			
			TopFrontCenter	= 14,			
			TopFrontRight	= 15,			
			TopBackLeft		= 16,			
			TopBackCenter	= 17,			
			TopBackRight	= 18,			
			LeftTotal		= 33,			
			RightTotal		= 34,			
			Mono			= 35,			

			// from the 7.1 spec
			LeftWide		= 65,			
			RightWide		= 66,			
			LFE2			= 68,			
			LeftRearSurround = 69,			
			RightRearSurround = 70,


			/// <summary>
			/// Channel1 to Channel32 reuse 1 to 32, so Channel5 equals LeftBack and Channel4 equals
			/// LFE, and ToString on such a value may return either name. Values 19 to 32 exist only
			/// as ChannelN names.
			/// </summary>
			Channel1		= 1,
			Channel2		= 2,
			Channel3		= 3,
			Channel4		= 4,
			Channel5		= 5,
			Channel6		= 6,
			Channel7		= 7,
			Channel8		= 8,
			Channel9		= 9,
			Channel10		= 10,
			Channel11		= 11,
			Channel12		= 12,
			Channel13		= 13,
			Channel14		= 14,
			Channel15		= 15,
			Channel16		= 16,
			Channel17		= 17,
			Channel18		= 18,
			Channel19		= 19,
			Channel20		= 20,
			Channel21		= 21,
			Channel22		= 22,
			Channel23		= 23,
			Channel24		= 24,
			Channel25		= 25,
			Channel26		= 26,
			Channel27		= 27,
			Channel28		= 28,
			Channel29		= 29,
			Channel30		= 30,
			Channel31		= 31,
			Channel32		= 32,
		};

		/// <summary>
		/// Sub-programs 0 to 7 are consecutive; SubProgramAll = 128 stands apart from them.
		/// </summary>
		public enum AudioSubProgram
		{
			SubProgram0 = 0,
			SubProgram1 = 1,
			SubProgram2 = 2,
			SubProgram3 = 3,
			SubProgram4 = 4,
			SubProgram5 = 5,
			SubProgram6 = 6,
			SubProgram7 = 7,
			SubProgramAll = 128,
		};

		/// <summary>
		/// The underlying type is uint, so each literal carries the u suffix and members convert to
		/// uint, not int. Unknown = 0u is the default.
		/// </summary>
		public enum AudioFormat : uint
		{
			// NON-PCM
			AAC =				1836069985u,
			AC3 =				1633889587u,		// consumer AC-3
			ADPCM =				1768775988u,
			ADTS =				1094997075u,		// Audio Data Transport Stream	
			AES3 =				1634038579u,
			aLaw =				1634492791u,
			AppleLossless =		1634492771u,
			DTS =				1685353248u,		// Consumer DTS
			DV =				1685479797u,
			EC3 =				1700998451u,		// consumer Enhanced-AC-3
			FlashADPCM =		1398228577u,
			Int8 =				1768846392u,
			Int16B =			1953984371u,
			Int16L =			1936684916u,
			Int20B =			1768829488u,
			Int20L =			808611433u,
			Int24B =			1768829492u,
			Int24L =			875720297u,
			Int32B =			1768829746u,
			Int32L =			842231401u,
			Float32B =			1718367026u,
			Float32L =			842230886u,
			Float64B =			1718367796u,
			Float64L =			875981926u,
			LPCM =				1819304813u,
			MACE3 =				1296122675u,
			MACE6 =				1296122678u,
			MicrosoftADPCM =	1836253186u,
			MicrosoftIMA =		1836253201u,
			MicrosoftG711a =	1836253190u,
			MicrosoftG711u =	1836253191u,
			MicrosoftG726 =		1836253253u,
			MP3 =				778924083u,		// any flavor of mp3
			MPEG =				1836083041u,		// any flavor of mpeg
			QCELP =				1365470320u,
			QDMC =				1363430723u,
			QDMC2 =				1363430706u,
			Real14_4	=		825515828u,
			Real28_8	=		842555192u,
			RealCook	=		1668247403u,
			RealSipr	=		1936289906u,
			SharpG711	=		1731670321u,
			SharpG722	=		1731670578u,
			SharpG726	=		1731670582u,
			SMPTE302M =			858796653u,
			SMPTE331M =			858993005u,
			UInt8 =				1918990112u,
			uLaw =				1970037111u,
			Vorbis =			1987015266u,
			WMA1 =				1464680753u,		// V1
			WMA2 =				1464680754u,		// V2
			WMAPro =			1464680784u,		// V3
			WMALossless =		1464680780u,		// V4
			WMAVoice =			1464680787u,		// V5

			Unknown =			0u,


			DolbyE			=	1684824677u,
		};

		/// <summary>
		/// No member is zero, so an unset ColorSpaceType holds a value none of these names cover.
		/// </summary>
		public enum ColorSpaceType
		{
			dXYZ =					1683511642,
			sRGB =					1934772034,
			BT601N =				1849045041,
			BT601P =				1882599473,
			BT709 =					1916219449,
			BT2020 =				1915891762

		};

		/// <summary>
		/// Color primaries,  ISO/IEC 23091-2; ITU-T H.264; ITU-T H.265 (V2), Table E.3
		/// </summary>
		public enum ColorPrimariesType
		{
			/// <summary>
			/// No member exists for 3, 4, 7 or 8; an integer with one of those values can still be
			/// cast to this type and stays unnamed.
			/// </summary>
			ITU_R_709_5 =	1,	// ITU-R BT.709-5
			Unspecified =	2,	// unspecified
			ITU_R_601_6_625=	5,	// ITU-R BT.601-6 625
			ITU_R_601_6_525=	6,	// ITU-R BT.601-6 525; ITU-R BT.1358-0 525; ITU-R BT.1700-0 525; SMPTE 170M; SMPTE 240M
			ITU_R_2020=		9,	// ITU-R BT.2020-2; ITU-R BT.2100-0
			SMPTE_ST428_1=	10,	// SMPTE ST428-1
			DCI_P3_Theater=	11,	// SMPTE RP431-2 (DCI-P3 theater projector system)
			DCI_P3_D65=		12,	// SMPTE EG432-1 (D65 displays)
		}

		/// <summary>
		/// Transfer characteristics, ISO/IEC 23091-2; ITU-T H.264; ITU-T H.265 (V2), Table E.4
		/// </summary>
		public enum TransferCharacteristicsType
		{
			/// <summary>
			/// Value 3 has no member, so it stays unnamed after a cast.
			/// </summary>
			ITU_R_709_5 =		1,	// ITU-R BT.709-5
			Unspecified =		2,	// unspecified
			ITU_R_470_6_M  =	4,	// ITU-R BT.470-6 System M
			ITU_R_470_6_B_G = 	5,	// ITU-R BT.470-6 System B, G
			ITU_R_601_6 =		6,	// ITU-R BT.601-6 525; ITU-R BT.1358-0 625; ITU-R BT.1700-0 525; SMPTE 170M
			SMPTE_240M =		7,	// SMPTE 240M
			Linear =			8,	// Linear
			Log_100_1 =			9,	// Logarithmic (100:1 range)
			Log_316_1 =			10,	// Logarithmic (316:1 range)
			IEC_61966_2_4 =		11,	// IEC 61966-2-4
			ITU_R_1361 =		12,	// ITU-R BT.1361 Extended Colour Gamut Systems
			IEC_61966_2_1 =		13,	// IEC 61966-2-1
			ITU_R_2020_10 =		14,	// Rec 2020 10- bit versions
			ITU_R_2020_12 =		15,	// Rec 2020 12- bit versions
			SMPTE_ST2084 =		16,	// SMPTE ST 2084
			SMPTE_ST428_1 =		17	// SMPTE ST428-1
		}

		/// <summary>
		/// Matrix coefficients, ISO/IEC 23091-2; ITU-T H.264; ITU-T H.265 (V2), Table E.5
		/// </summary>
		public enum MatrixCoefficientsType
		{
			/// <summary>
			/// Identity = 0 is the default value; 3 and 8 have no member.
			/// </summary>
			Identity =				0,	// Identity
			ITU_R_709_5 =			1,	// ITU-R BT.709-5; IEC 61966-2-1 (sYCC); IEC 61966-2-4 (xvYCC709); SMPTE RP177 Annex B
			Unspecified =			2,	// unspecifed
			FCC =					4,	// FCC title 47 codes of federal reg 47CFR73.682 (a)(20)
			ITU_R_601_6_625 =		5,	// ITU-R BT.470-6 System B, G; ITU-R BT.601-6 625; ITU-R BT.1358-0 625; ITU-R BT.1700-0 625 PAL and SECAM; IEC 61966-2-4 (xvYCC601)
			ITU_R_601_6_525 =		6,	// ITU-R BT.601-6 525; ITU-R BT.1358-0 525; ITU-R BT.1700-0 NTSC; SMPTE 170M
			SMPTE_240M =			7,	// SMPTE 240M
			BT_2020_1  =			9,	// ITU-R BT.2020-2 (non-constant luminance)
			BT_2020_2  =			10,	// ITU-R BT.2020-2 (constant luminance)
		}

		/// <summary>
		/// Not marked Flags, so members are distinct modes and not bits to combine. Copy = 0 is the
		/// default. AlphaBlend (260) is listed before Composition (259).
		/// </summary>
		public enum GraphicsMode : int
		{
			Copy =					0,
			DitherCopy =			64,
			Blend =					32,
			Transparent =			36,
			Alpha =					256,
			PremultiplyWhite =		257,
			PremultiplyBlack =		258,
			AlphaBlend =			260,
			Composition =			259,
		}


		/// <summary>
		/// No member is zero. CC and CCst have different values despite the same trailing comment.
		/// </summary>
		public enum AtomType
		{
			Vbi = 			1986160928,	// vbi
			Time = 			1953066341,	// time
			Vitc = 			1986622563,	// vitc
			CC = 			1667440672,	// CC
			CCst = 			1667462004,	// CC
			Xds =			2019848992,	// xds
			Vanc = 			1986096739,	// vanc 
			Sony =			1936682617,	// sony
		}

		/// <summary>
		/// Video = 0, not Unknown, is the default, so an unset track type reads as Video.
		/// </summary>
		public enum CompositionTrackType
		{
			Video =			0,
			Audio =			1,
			Data =			2,
			Unknown =		3
		}

		/// <summary>
		/// Unknown = 0 is the default. C608, C618, C628 and C708 equal the MetadataType caption
		/// members that carry the same numbers.
		/// </summary>
		public enum SubtitleFormat
		{
			Unknown =		0,
			Scc =			1935893280,
			Srt =			1936880672,
			Stl =			1937009696,
			Dfxp =			1684437104,
			BMAP =			1651335536,
			C608 =			1664495672,
			C618 =			1664495928,
			C628 =			1664496184,
			C708 =			1664561208,
			PAC =			1885430643,
			PNG =			1886283552,
			TTML =			1953787244,
			TX3G =			1954034535,
			XML =			2020437024,
			Binary =		1651076640,
			VTT =			1987343392,
			LambdaCAP =		1818324339,
			SpruceSTL =		1936749173,
			DVB =			1685480051				// DVB (Digital Video Broadcasting) subtitle stream
		}

		/// <summary>
		/// A thin subclass like Stream: the parameterless constructor builds an instance with no
		/// pointer, and the other hands a native CDataReference pointer to DataReferenceBase.
		/// </summary>
		public class DataReference : Obratia.Dib.Managed.DataReferenceBase
		{
			public DataReference() { }

			public unsafe DataReference(CDataReference* @object) : base(@object) { }

			/// <summary>
			/// ReadWrite is Read | Write, 1 | 2 = 3, so (flags &amp; LockFlags.Write) != 0 holds
			/// for both Write and ReadWrite. No member is 0.
			/// </summary>
			[System.Flags]
			public enum LockFlags
			{
				Read	= 0x0001,
				Write	= 0x0002,
				ReadWrite = (Read | Write)
			}
		}
	}

	namespace Caption
	{
		/// <summary>
		/// NONDROP = 0 is the default, so a mode that was never set counts as non-drop.
		/// </summary>
		public enum TimeCodeCountingMode
		{
			NONDROP = 0x00,
			DROP = 0x01
		}
	}
}
