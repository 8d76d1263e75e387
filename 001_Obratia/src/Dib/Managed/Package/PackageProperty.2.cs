/*
 * Provides string keys for package, container, media, encryption and metadata settings, grouped as
 * nested classes, plus several enums. Each key is built once, when its class's static fields are
 * initialized, by copying a Module1 member into a new managed string. Format-specific classes
 * derive from the general ones, so a derived name such as HlsContainer.Name reaches the same
 * static field as PackageContainer.Name. Nothing here stores setting values; the classes only
 * carry these shared keys.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Obratia.Dib.Managed.Package
{
	/// <summary>
	/// The outer class has no members besides its constructor; it only scopes the nested key
	/// classes.
	/// </summary>
	public class PackageProperty
	{
		// Methods
		public PackageProperty() {}

		// Nested Types
		public class Package
		{
			// Methods
			public Package() {}

			// Fields
			public static unsafe string Name = new string(Module1.fgr);
			/// <summary>
			/// The fields are public static but not readonly, so assigning one changes the key that
			/// every later reader sees in this process.
			/// </summary>
			public static unsafe string SegmentDuration = new string(Module1.fgn);
			public static unsafe string FragmentDuration = new string(Module1.fgq);
			public static unsafe string SessionId = new string(Module1.fge);
			/// <summary>
			/// Metadata here is a single key on Package; PackageMetadata below carries its own
			/// Name, Value and Language keys.
			/// </summary>
			public static unsafe string Metadata = new string(Module1.fff);
		}

		public class PackageMedia
		{
			// Methods
			public PackageMedia() {}

			// Fields
			public static unsafe string Name = new string(Module1.ffd);
		}

		public class PackageContainer
		{
			// Methods
			public PackageContainer() {}

			// Fields
			public static unsafe string Name = new string(Module1.ffz);
			/// <summary>
			/// Initial sits beside Name and is inherited by DashContainer, HlsContainer and their
			/// subclasses.
			/// </summary>
			public static unsafe string Initial = new string(Module1.ffk);
		}

		public class PackageEncryption
		{
			// Methods
			public PackageEncryption() {}

			// Fields
			public static unsafe string Preroll = new string(Module1.ffr);
		}

		public class PackageEncryptionKey
		{
			// Methods
			public PackageEncryptionKey() {}

			// Fields
			public static unsafe string Identifier = new string(Module1.ffs);
			public static unsafe string Seed = new string(Module1.ffh);
			public static unsafe string Uri = new string(Module1.ffm);
			public static unsafe string Value = new string(Module1.fgf);
		}

		public class PackageMetadata
		{
			// Methods
			public PackageMetadata() {}

			// Fields
			public static unsafe string Name = new string(Module1.fgs);
			/// <summary>
			/// PackageMetadata.Name is separate from Package.Name, because these classes aren't
			/// related by inheritance.
			/// </summary>
			public static unsafe string Value = new string(Module1.ffe);
			public static unsafe string Language = new string(Module1.ffw);
		}

	    //
	    // DASH
	    //

	    public class DashPackage : Package
        
	    {
            // Methods
            public DashPackage() {}

			// Fields
			public static unsafe string SegmentsDescriptionMethod = new string(Module1.ffj);
	    }


	    /// <summary>
	    /// DashContainer has its own PlaylistWindow, OutputSingleFile and
	    /// SegmentDirRolloverThreshold fields, read from different Module1 members than the
	    /// same-named HlsContainer fields; the two sets are unrelated statics.
	    /// </summary>
	    public class DashContainer : PackageContainer
        {
            // Methods
            public DashContainer() {}

            // Fields
            public static unsafe string PlaylistWindow = new string(Module1.fgh);
            public static unsafe string OutputSingleFile = new string(Module1.fgp);
            public static unsafe string SegmentDirRolloverThreshold = new string(Module1.fft);
            public static unsafe string OutputAudioToLanguageSubfolder = new string(Module1.ffu);
            public static unsafe string AdaptationSetC608Accessibility = new string(Module1.ffq);
            public static unsafe string AdaptationSetC708Accessibility = new string(Module1.ffo);
        }

        //
        // HLS
		//

	    public class HlsPackage : Package
        
	    {
		    // Methods
		    public HlsPackage() {}

		    // Fields
		    public static unsafe string MinimumVersion = new string(Module1.ffi);
	    }
		

	    /// <summary>
	    /// HlsContainer extends PackageContainer, so Name and Initial are reachable through it and
	    /// through HlsMediaContainer, HlsLiveMediaContainer and HlsAudioContainer.
	    /// </summary>
	    public class HlsContainer : PackageContainer
		{
			// Methods
			public HlsContainer() {}

			/// <summary>
			/// Marked Obsolete together with PlaylistTypeKey and StartOnKeyFrame; code using them
			/// still works but is flagged.
			/// </summary>
			[Obsolete("Deprecated on 9/13/16. Should always be VOD.")]
			public enum PlaylistType
			{
				/// <summary>
				/// Values start at 0 for unknown, so a default-initialized field of this type reads
				/// as PlaylistTypeUnknown.
				/// </summary>
				PlaylistTypeUnknown = 0,
				PlaylistTypeEvent = 1,
				PlaylistTypeVod = 2,
			}

			// Fields
			public static unsafe string FloatingPointDuration = new string(Module1.ffv);
			public static unsafe string PlaylistName = new string(Module1.ffx);
			[Obsolete("Deprecated on 9/13/16. Should always be VOD.")]
			public static unsafe string PlaylistTypeKey = new string(Module1.ffp);
			public static unsafe string OutputSingleFile = new string(Module1.ffn);
			public static unsafe string SuppressCryptKeyFile = new string(Module1.fgg);
			public static unsafe string PlaylistWindow = new string(Module1.fgd);
			public static unsafe string Scte35DateRange = new string(Module1.fgb);
			/// <summary>
			/// Though obsolete, StartOnKeyFrame is still copied at initialization like the other
			/// keys.
			/// </summary>
			[Obsolete("Deprecated on 9/13/16. Should always start on key frame.")]
			public static unsafe string StartOnKeyFrame = new string(Module1.fgi);
			public static unsafe string SegmentDirRolloverThreshold = new string(Module1.ffb);
		}
	    /// <summary>
	    /// HlsPackageMedia extends PackageMedia, so its keys sit beside the inherited Name.
	    /// </summary>
	    public class HlsPackageMedia : PackageMedia
		{
			// Methods
			public HlsPackageMedia() {}

			// Fields
			public static unsafe string Forced = new string(Module1.fga);
			public static unsafe string AutoSelect = new string(Module1.fgm);
			public static unsafe string Default = new string(Module1.ffc);
			public static unsafe string Group = new string(Module1.fgj);
			public static unsafe string InStreamId = new string(Module1.fgk);

            /// <summary>
            /// The high byte separates the two families, 0x1 for CC1 to CC4 and 0x2 for Service1 to
            /// Service63, and the low byte is the number, for example Service10 = 0x200 + 10 =
            /// 0x20A; NoStreamId is 0.
            /// </summary>
            public enum InStreamIds
            {
                NoStreamId = 0,
                CC1 = 0x101,
                CC2 = 0x102,
                CC3 = 0x103,
                CC4 = 0x104,
                Service1 = 0x201,
                Service2 = 0x202,
                Service3 = 0x203,
                Service4 = 0x204,
                Service5 = 0x205,
                Service6 = 0x206,
                Service7 = 0x207,
                Service8 = 0x208,
                Service9 = 0x209,
                Service10 = 0x20a,
                Service11 = 0x20b,
                Service12 = 0x20c,
                Service13 = 0x20d,
                Service14 = 0x20e,
                Service15 = 0x20f,
                Service16 = 0x210,
                Service17 = 0x211,
                Service18 = 0x212,
                Service19 = 0x213,
                Service20 = 0x214,
                Service21 = 0x215,
                Service22 = 0x216,
                Service23 = 0x217,
                Service24 = 0x218,
                Service25 = 0x219,
                Service26 = 0x21a,
                Service27 = 0x21b,
                Service28 = 0x21c,
                Service29 = 0x21d,
                Service30 = 0x21e,
                Service31 = 0x21f,
                Service32 = 0x220,
                Service33 = 0x221,
                Service34 = 0x222,
                Service35 = 0x223,
                Service36 = 0x224,
                Service37 = 0x225,
                Service38 = 0x226,
                Service39 = 0x227,
                Service40 = 0x228,
                Service41 = 0x229,
                Service42 = 0x22a,
                Service43 = 0x22b,
                Service44 = 0x22c,
                Service45 = 0x22d,
                Service46 = 0x22e,
                Service47 = 0x22f,
                Service48 = 0x230,
                Service49 = 0x231,
                Service50 = 0x232,
                Service51 = 0x233,
                Service52 = 0x234,
                Service53 = 0x235,
                Service54 = 0x236,
                Service55 = 0x237,
                Service56 = 0x238,
                Service57 = 0x239,
                Service58 = 0x23a,
                Service59 = 0x23b,
                Service60 = 0x23c,
                Service61 = 0x23d,
                Service62 = 0x23e,
                Service63 = 0x23f,
            }
        }
        /// <summary>
        /// HlsEncryption extends PackageEncryption, so Preroll is also reachable as
        /// HlsEncryption.Preroll.
        /// </summary>
        public class HlsEncryption : PackageEncryption
        {
            // Methods
            public HlsEncryption() {}

            // Fields
            public static unsafe string UriMode = new string(Module1.ffg);
            public static unsafe string KeyRotation = new string(Module1.ffl);
            public static unsafe string EncryptionMethod = new string(Module1.fgl);

            // Nested Types
            public enum EncryptionMethodType
            {
                /// <summary>
                /// NoEncryption is 0, the default value of the enum.
                /// </summary>
                NoEncryption = 0,
                Aes128Encryption = 1,
                SampleAesEncryption = 2,
            }

            public enum UriModeType
            {
                /// <summary>
                /// DefaultUri is 0, the enum's default value.
                /// </summary>
                DefaultUri = 0,
                RelativeUri = 1,
                DataUri = 2,
            }
        }
        /// <summary>
        /// HlsMediaContainer adds two keys to all HlsContainer keys; HlsLiveMediaContainer below
        /// derives from it and adds nothing, not even an explicit constructor.
        /// </summary>
        public class HlsMediaContainer : HlsContainer
        {
            // Methods
            public HlsMediaContainer() {}

            // Fields
            public static unsafe string AuInformation = new string(Module1.ffy);
            public static unsafe string MetadataType = new string(Module1.fgo);
        }

        //
		// HLS Live
		//

	    public class HlsLiveMediaContainer : HlsMediaContainer
		{
		}


        //
        // HLS Audio
        //
		public class HlsAudioContainer : HlsContainer
		{
			// Methods
			public HlsAudioContainer() {}

			// Fields
			public static unsafe string Picture = new string(Module1.fgc);
			/// <summary>
			/// HlsAudioContainer is a sibling of HlsMediaContainer, so AuInformation and
			/// MetadataType are not reachable through it.
			/// </summary>
			public static unsafe string PictureMimeType = new string(Module1.ffa);
		}
	}
}
