/*
 * Publishes property-name strings, grouped into nested classes by the package, media, container,
 * encryption and metadata objects they describe. Each key is a static field built from the pointer
 * returned by a matching PackageProperty_* getter, which comes from Module1 through the using
 * static directive. A class's getters therefore run together when its static fields are first
 * initialized. Format-specific classes derive from general ones, so inherited keys such as Name
 * are reachable through the derived class name. Nested enums give the numeric values that go with
 * some keys.
 */
using System;
using static Module1;

namespace Obratia.Dib.Managed.Package
{
	using String = System.String;

	/// <summary>
	/// The nested class names repeat outer type names such as Package and PackageContainer, and
	/// inside this class they refer to these key holders, so code here that reaches the wrapper
	/// types must qualify them.
	/// </summary>
	public class PackageProperty 
	{
		public class Package
		{
			/// <summary>
			/// If any getter in this class throws while its fields are initialized, the type fails
			/// to initialize and every later access to its keys throws TypeInitializationException.
			/// </summary>
			public static unsafe String Name 						= new System.String	(PackageProperty_Package_getName()); // property name
			public static unsafe String SegmentDuration 			= new System.String	(PackageProperty_Package_getSegmentDuration());
			public static unsafe String FragmentDuration 			= new System.String	(PackageProperty_Package_getFragmentDuration()); 
			public static unsafe String TiqMetadata 				= new System.String	(PackageProperty_Package_getTiqMetadata());
			public static unsafe String SessionId	 				= new System.String	(PackageProperty_Package_getSessionId());
			public static unsafe String Metadata					= new System.String	(PackageProperty_Package_getMetadata());
		}

		public class PackageMedia
		{
			/// <summary>
			/// PackageMedia holds only the Name key; HLS media keys live in HlsPackageMedia.
			/// </summary>
			public static unsafe String Name 						= new System.String	(PackageProperty_PackageMedia_getName()); // property name			
		}

		public class PackageContainer
		{
			public static unsafe String Name 						= new System.String	(PackageProperty_PackageContainer_getName()); // property name
			public static unsafe String Initial     				= new System.String	(PackageProperty_PackageContainer_getInitial());			
		}

		public class PackageEncryption
		{
			public static unsafe String Preroll 					= new System.String	(PackageProperty_PackageEncryption_getPreroll()); // property name
		}
	
		public class PackageEncryptionKey
		{
			/// <summary>
			/// No class here derives from PackageEncryptionKey or PackageMetadata, so their keys
			/// are used only through these names.
			/// </summary>
			public static unsafe String Identifier 					= new System.String	(PackageProperty_PackageEncryptionKey_getIdentifier()); // property name
			public static unsafe String Seed 				 		= new System.String	(PackageProperty_PackageEncryptionKey_getSeed());
			public static unsafe String Uri 						= new System.String	(PackageProperty_PackageEncryptionKey_getUri()); 
			public static unsafe String Value	 					= new System.String	(PackageProperty_PackageEncryptionKey_getValue());			
		}
		
		public class PackageMetadata
		{
			public static unsafe String Name 						= new System.String	(PackageProperty_PackageMetadata_getName()); // property name
			public static unsafe String Value 				 		= new System.String	(PackageProperty_PackageMetadata_getValue());
			public static unsafe String Language 					= new System.String	(PackageProperty_PackageMetadata_getLanguage()); 		
		}

		/// <summary>
		/// DashPackage adds three keys to those of Package, and DashPackage.Name and Package.Name
		/// are the same field.
		/// </summary>
		public class DashPackage : Package
		{
			public static unsafe String SegmentsDescriptionMethod 	= new System.String	(PackageProperty_DashPackage_getSegmentsDescriptionMethod()); // property name
			public static unsafe String MinimumBufferTime		 	= new System.String	(PackageProperty_DashPackage_getMinimumBufferTime());
			public static unsafe String MinimumUpdatePeriod 		= new System.String	(PackageProperty_DashPackage_getMinimumUpdatePeriod()); 			
		}

		public class HlsPackage : Package
		{
			/// <summary>
			/// MinimumVersion is the only key HlsPackage adds to those of Package.
			/// </summary>
			public static unsafe String MinimumVersion 				= new System.String	(PackageProperty_HlsPackage_getMinimumVersion()); // property name			
		}

		/// <summary>
		/// The CMAF keys have the same names as the DASH ones but are read from separate getters,
		/// so each format's keys must be taken from its own class.
		/// </summary>
		public class CmafPackage : Package
		{
			public static unsafe String SegmentsDescriptionMethod 	= new System.String	(PackageProperty_CmafPackage_getSegmentsDescriptionMethod()); // property name
			public static unsafe String MinimumBufferTime		 	= new System.String	(PackageProperty_CmafPackage_getMinimumBufferTime());
			public static unsafe String MinimumUpdatePeriod 		= new System.String	(PackageProperty_CmafPackage_getMinimumUpdatePeriod()); 			
		}

		public class DashContainer : PackageContainer
		{
			/// <summary>
			/// Profile values count up from zero in declaration order. MPEG4_LIVE_PROFILE is 4 here
			/// but 2 in CmafProfile, so a value must be paired with the enum of its own container
			/// class.
			/// </summary>
			public enum DashProfile
			{
				MPEG2_SIMPLE_PROFILE = 0,
				MPEG2_MAIN_PROFILE = 1,
				MPEG4_ON_DEMAND_PROFILE = 2,
				MPEG4_MAIN_PROFILE = 3,
				MPEG4_LIVE_PROFILE = 4,
				WEBM_ON_DEMAND_PROFILE = 5,
				MPEG_DASH_DVB_PROFILE = 6				
			};

			/// <summary>
			/// These keys add to Name and Initial, which are inherited from PackageContainer.
			/// </summary>
			public static unsafe String PlaylistWindow 					= new System.String	(PackageProperty_DashContainer_getPlaylistWindow()); // property name
			public static unsafe String OutputSingleFile 				= new System.String	(PackageProperty_DashContainer_getOutputSingleFile());
			public static unsafe String SegmentDirRolloverThreshold		= new System.String	(PackageProperty_DashContainer_getSegmentDirRolloverThreshold());
			public static unsafe String OutputAudioToLanguageSubfolder 	= new System.String	(PackageProperty_DashContainer_getOutputAudioToLanguageSubfolder()); // property name
			public static unsafe String AdaptationSetC608Accessibility 	= new System.String	(PackageProperty_DashContainer_getAdaptationSetC608Accessibility());
			public static unsafe String AdaptationSetC708Accessibility 	= new System.String	(PackageProperty_DashContainer_getAdaptationSetC708Accessibility());
			public static unsafe String AdaptationSetGroup 				= new System.String	(PackageProperty_DashContainer_getAdaptationSetGroup());
			public static unsafe String Profile 						= new System.String	(PackageProperty_DashContainer_getProfile());
			public static unsafe String DvbProfile						= new System.String	(PackageProperty_DashContainer_getDvbProfile());
			public static unsafe String Scte35EventStream				= new System.String	(PackageProperty_DashContainer_getScte35EventStream());
		}

		public class HlsContainer : PackageContainer
		{
			/// <summary>
			/// Using this enum, PlaylistTypeKey or StartOnKeyFrame raises an obsolete warning at
			/// compile time.
			/// </summary>
			[Obsolete("Deprecated on 9/13/16. Should always be VOD.")]
			public enum PlaylistType
			{
				PlaylistTypeUnknown = 0x0,
				PlaylistTypeEvent   = 0x1,
				PlaylistTypeVod     = 0x2
			};
			
			public static unsafe String FloatingPointDuration 					= new System.String	(PackageProperty_HlsContainer_getFloatingPointDuration()); // property name
			public static unsafe String PlaylistName 							= new System.String	(PackageProperty_HlsContainer_getPlaylistName());
			/// <summary>
			/// The field is named PlaylistTypeKey because the class cannot also have a member named
			/// PlaylistType next to the nested enum of that name.
			/// </summary>
			[Obsolete("Deprecated on 9/13/16. Should always be VOD.")]
			public static unsafe String PlaylistTypeKey 						= new System.String	(PackageProperty_HlsContainer_getPlaylistType());
			public static unsafe String OutputSingleFile 						= new System.String	(PackageProperty_HlsContainer_getOutputSingleFile());
			public static unsafe String SuppressCryptKeyFile 					= new System.String	(PackageProperty_HlsContainer_getSuppressCryptKeyFile());
			public static unsafe String PlaylistWindow 							= new System.String	(PackageProperty_HlsContainer_getPlaylistWindow()); 
			public static unsafe String Scte35DateRange 						= new System.String	(PackageProperty_HlsContainer_getScte35DateRange());// property name
			[Obsolete("Deprecated on 9/13/16. Should always start on key frame.")]
			public static unsafe String StartOnKeyFrame 						= new System.String	(PackageProperty_HlsContainer_getStartOnKeyFrame());
			/// <summary>
			/// HlsContainer has its own OutputSingleFile, PlaylistWindow and
			/// SegmentDirRolloverThreshold fields from HLS getters, separate from the DASH and CMAF
			/// keys with the same names.
			/// </summary>
			public static unsafe String SegmentDirRolloverThreshold				= new System.String (PackageProperty_HlsContainer_getSegmentDirRolloverThreshold());
		}

		public class CmafContainer : PackageContainer
		{
			public enum CmafProfile
			{
				MPEG4_ON_DEMAND_PROFILE = 0,
				MPEG4_MAIN_PROFILE = 1,
				MPEG4_LIVE_PROFILE = 2
			};

			public static unsafe String PlaylistWindow 					= new System.String	(PackageProperty_CmafContainer_getPlaylistWindow()); // property name
			public static unsafe String OutputSingleFile 				= new System.String	(PackageProperty_CmafContainer_getOutputSingleFile());
			public static unsafe String SegmentDirRolloverThreshold		= new System.String	(PackageProperty_CmafContainer_getSegmentDirRolloverThreshold());
			public static unsafe String OutputAudioToLanguageSubfolder 	= new System.String	(PackageProperty_CmafContainer_getOutputAudioToLanguageSubfolder()); // property name
			public static unsafe String AdaptationSetC608Accessibility 	= new System.String	(PackageProperty_CmafContainer_getAdaptationSetC608Accessibility());
			public static unsafe String AdaptationSetC708Accessibility 	= new System.String	(PackageProperty_CmafContainer_getAdaptationSetC708Accessibility());
			public static unsafe String AdaptationSetGroup 				= new System.String	(PackageProperty_CmafContainer_getAdaptationSetGroup());
			public static unsafe String Profile 						= new System.String	(PackageProperty_CmafContainer_getProfile());
			public static unsafe String DvbProfile						= new System.String	(PackageProperty_CmafContainer_getDvbProfile());
			public static unsafe String Scte35EventStream				= new System.String	(PackageProperty_CmafContainer_getScte35EventStream());

		}

		public class HlsPackageMedia : PackageMedia
		{
			/// <summary>
			/// Each value packs a group and a number: 0x100 plus n for channel CCn and 0x200 plus n
			/// for service n. CC3 is 0x103, Service10 is 0x20A, and zero means no id.
			/// </summary>
			public enum InStreamIds 
			{
				NoStreamId = 0,
				CC1 = 0x101,
				CC2	= 0x102,
				CC3 = 0x103,
				CC4 = 0x104,

				Service1	= 0x201,
				Service2 	= 0x202,
				Service3	= 0x203,
				Service4	= 0x204,
				Service5	= 0x205,
				Service6	= 0x206,
				Service7	= 0x207,
				Service8	= 0x208,
				Service9	= 0x209,
				Service10	= 0x20A,
				Service11	= 0x20B,
				Service12	= 0x20C,
				Service13	= 0x20D,
				Service14	= 0x20E,
				Service15	= 0x20F,
				Service16	= 0x210,
				Service17	= 0x211,
				Service18	= 0x212,
				Service19	= 0x213,
				Service20	= 0x214,
				Service21	= 0x215,
				Service22	= 0x216,
				Service23	= 0x217,
				Service24	= 0x218,
				Service25	= 0x219,
				Service26	= 0x21A,
				Service27	= 0x21B,
				Service28	= 0x21C,
				Service29	= 0x21D,
				Service30	= 0x21E,
				Service31	= 0x21F,
				Service32	= 0x220,
				Service33	= 0x221,
				Service34	= 0x222,
				Service35	= 0x223,
				Service36	= 0x224,
				Service37	= 0x225,
				Service38	= 0x226,
				Service39	= 0x227,
				Service40	= 0x228,
				Service41	= 0x229,
				Service42	= 0x22A,
				Service43	= 0x22B,
				Service44	= 0x22C,
				Service45	= 0x22D,
				Service46	= 0x22E,
				Service47	= 0x22F,
				Service48	= 0x230,
				Service49	= 0x231,
				Service50	= 0x232,
				Service51	= 0x233,
				Service52	= 0x234,
				Service53	= 0x235,
				Service54	= 0x236,
				Service55	= 0x237,
				Service56	= 0x238,
				Service57	= 0x239,
				Service58	= 0x23A,
				Service59	= 0x23B,
				Service60	= 0x23C,
				Service61	= 0x23D,
				Service62	= 0x23E,
				Service63	= 0x23F,
			};


			/// <summary>
			/// These HLS media keys add to Name, which is inherited from PackageMedia.
			/// </summary>
			public static unsafe String Forced 						= new System.String	(PackageProperty_HlsPackageMedia_getForced()); // property name
			public static unsafe String AutoSelect			 		= new System.String	(PackageProperty_HlsPackageMedia_getAutoSelect());
			public static unsafe String Default 					= new System.String	(PackageProperty_HlsPackageMedia_getDefault()); 
			public static unsafe String Group	 					= new System.String	(PackageProperty_HlsPackageMedia_getGroup());
			public static unsafe String AssociatedGroup	 			= new System.String	(PackageProperty_HlsPackageMedia_getAssociatedGroup());
			public static unsafe String AssociatedAudioMedia	 	= new System.String	(PackageProperty_HlsPackageMedia_getAssociatedAudioMedia());			
			public static unsafe String InStreamId 					= new System.String	(PackageProperty_HlsPackageMedia_getInStreamId());
		}

		public class HlsEncryption : PackageEncryption
		{
			/// <summary>
			/// Zero is NoEncryption here and DefaultUri in UriModeType, the value an enum field
			/// holds when nothing is assigned.
			/// </summary>
			public enum EncryptionMethodType
			{
				NoEncryption	 	= 0x0,
				Aes128Encryption	= 0x1,
				SampleAesEncryption	= 0x2,
			};

			public enum UriModeType
			{
				DefaultUri		 = 0x0,
				RelativeUri		 = 0x1,
				DataUri			 = 0x2,
			};

			/// <summary>
			/// The HLS encryption keys add to Preroll, which is inherited from PackageEncryption.
			/// </summary>
			public static unsafe String UriMode 					= new System.String	(PackageProperty_HlsEncryption_getUriMode()); // property name
			public static unsafe String KeyRotation			 		= new System.String	(PackageProperty_HlsEncryption_getKeyRotation());
			public static unsafe String EncryptionMethod 			= new System.String	(PackageProperty_HlsEncryption_getEncryptionMethod());
		}
		
		/// <summary>
		/// Deriving from HlsContainer gives this class every HLS container key plus its own two, as
		/// well as Name and Initial from PackageContainer.
		/// </summary>
		public class HlsMediaContainer : HlsContainer
		{
			public static unsafe String AuInformation 				= new System.String	(PackageProperty_HlsMediaContainer_getAuInformation()); // property name
			public static unsafe String MetadataType				= new System.String	(PackageProperty_HlsMediaContainer_getMetadataType());
		}

		/// <summary>
		/// Declares no keys of its own; every member it exposes is inherited through
		/// HlsMediaContainer, HlsContainer and PackageContainer.
		/// </summary>
		public class HlsLiveMediaContainer : HlsMediaContainer
		{
		}

		/// <summary>
		/// A sibling of HlsMediaContainer that shares the HlsContainer keys but not AuInformation
		/// or MetadataType.
		/// </summary>
		public class HlsAudioContainer : HlsContainer
		{
			public static unsafe String Picture						= new System.String	(PackageProperty_HlsAudioContainer_getPicture()); // property name
			public static unsafe String PictureMimeType				= new System.String	(PackageProperty_HlsAudioContainer_getPictureMimeType());
		}

	}
}
