/*
 * Exposes container property keys as public static strings, each copied once from a native
 * constant of NativeModule when its class is first touched. The keys are grouped by class:
 * ContainerProperty holds general and per-format metadata keys, ContainerReaderProperty and
 * ImageContainerReader hold keys named for reading, and ContainerWriterProperty holds keys named
 * for writing. Nested enums supply numeric codes whose names match some of the keys. After static
 * initialization nothing here calls into native code again, and each key is a plain managed string
 * from then on.
 */
using static NativeModule;

namespace Obratia.Dib.Managed.Container
{
    /// <summary>
    /// Holds keys for general container metadata and for format-specific tags, grouped by name
    /// prefix (Mov, Tifo, Mxf, Mpeg2Transport, Wav). It also nests three enums whose values are
    /// numeric codes rather than strings. Every member is static or a nested type, so an instance
    /// carries no state.
    /// </summary>
    public class ContainerProperty
    {
        /// <summary>
        /// Does nothing, because every key is static; code reads ContainerProperty.TimeCode and the
        /// other keys without creating an instance.
        /// </summary>
        public ContainerProperty()
        {
        }

        /// <summary>
        /// Each initializer runs new string over a native pointer from NativeModule. That copies
        /// the characters up to the terminating null into a fresh managed string, so the key does
        /// not depend on that native memory afterwards. The initializers run in textual order the
        /// first time any static member of the class is touched. If one of them throws, the runtime
        /// raises TypeInitializationException, and every later use of the class fails the same way.
        /// </summary>
        public static unsafe string TimeCode = new string(CONTAINER_PROP_TIME_CODE);
        public static unsafe string QueueSize = new string(CONTAINER_PROP_QUEUE_SIZE);
        public static unsafe string IndexContainers = new string(CONTAINER_PROP_INDEX_CONTAINERS);
        public static unsafe string IndexFromVideoMetadata = new string(CONTAINER_PROP_INDEX_FROM_VIDEO_METADATA);
        /// <summary>
        /// The Mov-prefixed keys from here to MovCaptionType are named after movie metadata items
        /// such as album, artist, title and rating. Each field holds its own copied string
        /// instance, so compare keys with string equality, not reference equality.
        /// </summary>
        public static unsafe string MovAlbum = new string(CONTAINER_PROP_MOV_ALBUM);
        public static unsafe string MovArtist = new string(CONTAINER_PROP_MOV_ARTIST);
        public static unsafe string MovArtwork = new string(CONTAINER_PROP_MOV_ARTWORK);
        public static unsafe string MovAuthor = new string(CONTAINER_PROP_MOV_AUTHOR);
        public static unsafe string MovComment = new string(CONTAINER_PROP_MOV_COMMENT);
        public static unsafe string MovCopyright = new string(CONTAINER_PROP_MOV_COPYRIGHT);
        public static unsafe string MovCreationDate = new string(CONTAINER_PROP_MOV_CREATION_DATE);
        public static unsafe string MovDirector = new string(CONTAINER_PROP_MOV_DIRECTOR);
        public static unsafe string MovTitle = new string(CONTAINER_PROP_MOV_TITLE);
        public static unsafe string MovGenre = new string(CONTAINER_PROP_MOV_GENRE);
        public static unsafe string MovInformation = new string(CONTAINER_PROP_MOV_INFORMATION);
        public static unsafe string MovKeywords = new string(CONTAINER_PROP_MOV_KEYWORDS);
        public static unsafe string MovLocation = new string(CONTAINER_PROP_MOV_LOCATION);
        public static unsafe string MovProducer = new string(CONTAINER_PROP_MOV_PRODUCER);
        public static unsafe string MovPublisher = new string(CONTAINER_PROP_MOV_PUBLISHER);
        public static unsafe string MovSoftware = new string(CONTAINER_PROP_MOV_SOFTWARE);
        public static unsafe string MovYear = new string(CONTAINER_PROP_MOV_YEAR);
        public static unsafe string MovUserCollection = new string(CONTAINER_PROP_MOV_USER_COLLECTION);
        public static unsafe string MovUserRating = new string(CONTAINER_PROP_MOV_USER_RATING);
        /// <summary>
        /// MovTimeCodeMode and MovCaptionType share part of their names with the TimeCodeMode and
        /// CaptionType enums declared just below.
        /// </summary>
        public static unsafe string MovTimeCodeMode = new string(CONTAINER_PROP_MOV_TIME_CODE_MODE);
        public static unsafe string MovCaptionType = new string(CONTAINER_PROP_MOV_CAPTION_TYPE);
        /// <summary>
        /// Each value packs four ASCII characters, as the trailing comments show, with the first
        /// character in the highest byte. For example, 0x63363038 splits into 0x63 'c', 0x36 '6',
        /// 0x30 '0' and 0x38 '8', giving 'c608'. The two members differ only in the second byte,
        /// 0x36 against 0x37.
        /// </summary>
        public enum CaptionType
        {
            CEA608ClosedCaptionTrack = 0x63363038, // 'c608'
            CEA708ClosedCaptionTrack = 0x63373038,  // 'c708'
        };
        /// <summary>
        /// Each member is a single distinct bit (1, 2 or 4), so values combine with bitwise OR.
        /// TrackPresent | TrackVisible is 0x5, and (mode &amp; TrackEnabled) != 0 tests one bit.
        /// The enum has no Flags attribute, so ToString on a combined value such as 5 prints the
        /// number rather than member names.
        /// </summary>
        public enum TimeCodeMode
        {
            TrackPresent = 0x1,
            TrackEnabled = 0x2,
            TrackVisible = 0x4
        };
        /// <summary>
        /// Holds three 32-bit codes; the MxfDataContainer key below shares this enum's name.
        /// MxfAncillaryData has the same value, 0x616E6320, as
        /// ContainerWriterProperty.AncillaryDataType.ObratiaAncillaryDataTrack. Comparing the two
        /// in C# still needs an explicit cast, because they are distinct enum types.
        /// </summary>
        public enum DataContainer
        {
            AncillaryData = 0x414E4320,
            /// <summary>
            /// Mxf Ancillary Data
            /// </summary>
            MxfAncillaryData = 0x616E6320,
            MxfVbiData = 0x76626920,
        };

        /// <summary>
        /// TifoVersion and TifoData take their text from the CONTAINER_PROP_TIFO_* constants; one
        /// more Tifo-named key lives in ContainerReaderProperty.
        /// </summary>
        public static unsafe string TifoVersion = new string(CONTAINER_PROP_TIFO_VERSION);

        public static unsafe string TifoData = new string(CONTAINER_PROP_TIFO_DATA);
        /// <summary>
        /// The Mxf-prefixed keys from here to MxfAs12AdIdParent fall into sub-groups by name. Five
        /// general keys come first, then As03 keys, a single As11 key, As10 keys and As12 keys, the
        /// last eleven of which share the AdId prefix. The value of each key comes only from its
        /// native constant, never from the field name.
        /// </summary>
        public static unsafe string MxfDataContainer = new string(CONTAINER_PROP_MXF_DATA);
        public static unsafe string MxfCompanyName = new string(CONTAINER_PROP_MXF_COMPANY);
        public static unsafe string MxfProductName = new string(CONTAINER_PROP_MXF_PRODUCT_NAME);
        public static unsafe string MxfVersion = new string(CONTAINER_PROP_MXF_VERSION);
        public static unsafe string MxfPlatform = new string(CONTAINER_PROP_MXF_PLATFORM);
        public static unsafe string MxfAs03Identifier = new string(CONTAINER_PROP_MXF_AS03_IDENTIFIER);
        public static unsafe string MxfAs03IdentifierKind = new string(CONTAINER_PROP_MXF_AS03_IDENTIFIER_KIND);
        public static unsafe string MxfAs03ShimName = new string(CONTAINER_PROP_MXF_AS03_SHIMNAME);
        public static unsafe string MxfAs03SignalStandard = new string(CONTAINER_PROP_MXF_AS03_SIGNAL_STANDARD);
        public static unsafe string MxfAs03IntendedAfd = new string(CONTAINER_PROP_MXF_AS03_INTENDED_AFD);
        public static unsafe string MxfAs03SlateTitle = new string(CONTAINER_PROP_MXF_AS03_SLATE_TITLE);
        public static unsafe string MxfAs03NolaCode = new string(CONTAINER_PROP_MXF_AS03_NOLA_CODE);
        public static unsafe string MxfAs03Rating = new string(CONTAINER_PROP_MXF_AS03_RATING);
        public static unsafe string MxfAs03NielsenStreamIdentifier = new string(CONTAINER_PROP_MXF_AS03_NIELSEN_STREAM_IDENTIFIER);
        public static unsafe string MxfAs11UkDppProgramme = new string(CONTAINER_PROP_MXF_AS11_UK_DPP_PROGRAMME);
        public static unsafe string MxfAs10ShimName = new string(CONTAINER_PROP_MXF_AS10_SHIMNAME);
        public static unsafe string MxfAs10Type = new string(CONTAINER_PROP_MXF_AS10_TYPE);
        public static unsafe string MxfAs10MainTitle = new string(CONTAINER_PROP_MXF_AS10_MAIN_TITLE);
        public static unsafe string MxfAs10SubTitle = new string(CONTAINER_PROP_MXF_AS10_SUB_TITLE);
        public static unsafe string MxfAs10TitleDescription = new string(CONTAINER_PROP_MXF_AS10_TITLE_DESCRIPTION);
        public static unsafe string MxfAs10OrganizationName = new string(CONTAINER_PROP_MXF_AS10_ORGANIZATION_NAME);
        public static unsafe string MxfAs10PersonName = new string(CONTAINER_PROP_MXF_AS10_PERSON_NAME);
        public static unsafe string MxfAs10LocationDescription = new string(CONTAINER_PROP_MXF_AS10_LOCATION_DESCRIPTION);
        public static unsafe string MxfAs10CommonSpanningID = new string(CONTAINER_PROP_MXF_AS10_COMMON_SPANNING_ID);
        public static unsafe string MxfAs10SpanningNumber = new string(CONTAINER_PROP_MXF_AS10_SPANNING_NUMBER);
        public static unsafe string MxfAs10CumulativeDuration = new string(CONTAINER_PROP_MXF_AS10_CUMULATIVE_DURATION);
        public static unsafe string MxfAs12ShimName = new string(CONTAINER_PROP_MXF_AS12_SHIMNAME);
        public static unsafe string MxfAs12AdIdPrefix = new string(CONTAINER_PROP_MXF_AS12_AD_ID_PREFIX);
        public static unsafe string MxfAs12AdIdCode = new string(CONTAINER_PROP_MXF_AS12_AD_ID_CODE);
        public static unsafe string MxfAs12AdIdTitle = new string(CONTAINER_PROP_MXF_AS12_AD_ID_TITLE);
        public static unsafe string MxfAs12AdIdBrand = new string(CONTAINER_PROP_MXF_AS12_AD_ID_BRAND);
        public static unsafe string MxfAs12AdIdProduct = new string(CONTAINER_PROP_MXF_AS12_AD_ID_PRODUCT);
        public static unsafe string MxfAs12AdIdAdvertiser = new string(CONTAINER_PROP_MXF_AS12_AD_ID_ADVERTISER);
        public static unsafe string MxfAs12AdIdAgencyOfficeLocation = new string(CONTAINER_PROP_MXF_AS12_AD_ID_AGENCY_OFFICE_LOCATION);
        public static unsafe string MxfAs12AdIdLength = new string(CONTAINER_PROP_MXF_AS12_AD_ID_LENGTH);
        public static unsafe string MxfAs12AdIdMedium = new string(CONTAINER_PROP_MXF_AS12_AD_ID_MEDIUM);
        public static unsafe string MxfAs12AdIdSdFlag = new string(CONTAINER_PROP_MXF_AS12_AD_ID_SD_FLAG);
        public static unsafe string MxfAs12AdIdParent = new string(CONTAINER_PROP_MXF_AS12_AD_ID_PARENT);

        /// <summary>
        /// These are the transport-stream keys of the general property set. Field names use either
        /// the Mpeg2TransportStream or the Mpeg2Transport prefix, while every constant carries
        /// MPEG2TS, so search by constant name when tracing a key.
        /// </summary>
        public static unsafe string Mpeg2TransportStreamPid = new string(CONTAINER_PROP_MPEG2TS_PID);
        public static unsafe string Mpeg2TransportStreamId = new string(CONTAINER_PROP_MPEG2TS_ID);
        public static unsafe string Mpeg2TransportStreamRate = new string(CONTAINER_PROP_MPEG2TS_RATE);
        public static unsafe string Mpeg2TransportStreamHeadroom = new string(CONTAINER_PROP_MPEG2TS_HEADROOM);
        public static unsafe string Mpeg2TransportStreamPmtPid = new string(CONTAINER_PROP_MPEG2TS_PMT_PID);
        public static unsafe string Mpeg2TransportStreamProgramNumber = new string(CONTAINER_PROP_MPEG2TS_PROGRAM_NUMBER);
        public static unsafe string Mpeg2TransportStreamPcrPid = new string(CONTAINER_PROP_MPEG2TS_PCR_PID);
        public static unsafe string Mpeg2TransportPatVersion = new string(CONTAINER_PROP_MPEG2TS_PAT_VERSION);
        public static unsafe string Mpeg2TransportRandomAccessIndicator = new string(CONTAINER_PROP_MPEG2TS_RANDOM_ACCESS_INDICATOR);
        /// <summary>
        /// The last eight keys of the class are Wav-prefixed and named after fields such as
        /// description, originator, origination date and time, coding history and time reference.
        /// </summary>
        public static unsafe string WavDescription = new string(CONTAINER_PROP_WAV_DESCRIPTION);
        public static unsafe string WavOriginator = new string(CONTAINER_PROP_WAV_ORIGINATOR);
        public static unsafe string WavOriginatorReference = new string(CONTAINER_PROP_WAV_ORIGINATOR_REFERENCE);
        public static unsafe string WavOriginationDate = new string(CONTAINER_PROP_WAV_ORIGINATION_DATE);
        public static unsafe string WavOriginationTime = new string(CONTAINER_PROP_WAV_ORIGINATION_TIME);
        public static unsafe string WavUmid = new string(CONTAINER_PROP_WAV_UMID);
        public static unsafe string WavCodingHistory = new string(CONTAINER_PROP_WAV_CODING_HISTORY);
        public static unsafe string WavTimeReference = new string(CONTAINER_PROP_WAV_TIME_REFERENCE);
    }

    /// <summary>
    /// Holds keys named for reader-side options, plus three enums named after the ReferenceMode,
    /// ProcessingMode and DecodeMode keys. It follows the same pattern as ContainerProperty: an
    /// empty constructor and static fields filled once from native constants.
    /// </summary>
    public class ContainerReaderProperty
    {
        public ContainerReaderProperty()
        {
        }

        /// <summary>
        /// By name these keys cover a platform decoder and flip behaviour, image sequence timing,
        /// the movie sample description index, read timeout, index duration, subtitle drop-frame
        /// handling, mark-in and mark-out handling, and a fallback folder.
        /// </summary>
        public static unsafe string DirectShowAlwaysUseVirtualFlip = new string(CONTAINER_PROP_DIRECTSHOW_ALWAYS_USE_VIRTUAL_FLIP);
        public static unsafe string DirectShowForceDecoder = new string(CONTAINER_PROP_DIRECTSHOW_FORCE_DECODER);
        public static unsafe string EdlUseSOM = new string(CONTAINER_PROP_EDL_USE_SOM);
        public static unsafe string ImageFrameDuration = new string(CONTAINER_PROP_IMAGE_FRAME_DURATION);
        public static unsafe string ImageTimeScale = new string(CONTAINER_PROP_IMAGE_TIME_SCALE);
        public static unsafe string ImageFrames = new string(CONTAINER_PROP_IMAGE_FRAMES);
        public static unsafe string MovVideoSampleDescriptionIndex = new string(CONTAINER_PROP_MOV_VIDEO_SAMPLE_DESCRIPTION_INDEX);
        public static unsafe string ReadTimeout = new string(CONTAINER_PROP_READ_TIMEOUT);
        public static unsafe string IndexVideoDuration = new string(CONTAINER_PROP_INDEX_VIDEO_DURATION);
        public static unsafe string StlDropFrame = new string(CONTAINER_PROP_STL_DROP_FRAME);
        public static unsafe string TifoIngnoreMarkinMarkout = new string(CONTAINER_PROP_TIFO_IGNORE_MARKIN_MARKOUT);
        public static unsafe string FallbackFolder = new string(CONTAINER_PROP_FALLBACK_FOLDER);
        public static unsafe string ReferenceMode = new string(CONTAINER_PROP_REFERENCE_MODE);
        public static unsafe string ProcessingMode = new string(CONTAINER_PROP_PROCESSING_MODE);
        public static unsafe string DecodeMode = new string(CONTAINER_PROP_DECODE_MODE);

        /// <summary>
        /// These are four-character codes packed with the first character in the high byte, as in
        /// ContainerProperty.CaptionType. For example, 0x44465250 splits into 0x44 'D', 0x46 'F',
        /// 0x52 'R' and 0x50 'P', matching the 'DFRP' comment. Every member has an explicit value,
        /// so reordering the members changes none of them.
        /// </summary>
        public enum DecodeModes
        {
            DECODE_FULL_RES_PREMIUM = 0x44465250, // 'DFRP'
            DECODE_HALF_RES_PREMIUM = 0x44485250, // 'DHRP'
            DECODE_HALF_RES_GOOD = 0x44485247,  // 'DHRG'
            DECODE_QUARTER_RES_GOOD = 0x44515247, // 'DQRG'
            DECODE_EIGHT_RES_GOOD = 0x44455247, // 'DERG'
            DECODE_SIXTEENTH_RES_GOOD = 0x44524352, // 'DRCR'
        };
        /// <summary>
        /// Explicit values 0, 1 and 2 pin each member's integer, so inserting a new member cannot
        /// shift an existing one. Because FirstMediaSample is 0, it is what default(ReferenceModes)
        /// yields.
        /// </summary>
        public enum ReferenceModes
        {
            FirstMediaSample = 0,
            FirstVideoSample = 1,
            FirstIFrame = 2
        };
        /// <summary>
        /// CPU is 0, the enum default, so an uninitialized ProcessingModes field reads as CPU.
        /// </summary>
        public enum ProcessingModes
        {
            CPU = 0,
            GPU = 1
        };
    }
    /// <summary>
    /// Holds three image keys taken from the CONTAINER_READER_PROP_IMAGE_* constants.
    /// ContainerReaderProperty.ImageFrameDuration and ImageTimeScale come from the different
    /// CONTAINER_PROP_IMAGE_* constants, so the two pairs need not hold the same text; use the one
    /// matching the code that reads it.
    /// </summary>
    public class ImageContainerReader
    {
        public ImageContainerReader()
        {
        }
        public static unsafe string FrameDuration = new string(CONTAINER_READER_PROP_IMAGE_FRAME_DURATION);
        public static unsafe string TimeScale = new string(CONTAINER_READER_PROP_IMAGE_TIME_SCALE);
        public static unsafe string FilePattern = new string(CONTAINER_READER_PROP_IMAGE_FILE_PATTERN);
    }

    /// <summary>
    /// Holds keys named for writer options, grouped by name. The groups are renaming,
    /// transport-stream multiplexing (stream-level, timestamp, video and audio), MXF OP1a
    /// partitioning, a block of multiplexer configuration keys, MPEG-4 and movie options, and DASH
    /// segments. Two nested enums carry numeric codes for the ancillary data type and for movie
    /// data compression.
    /// </summary>
    public class ContainerWriterProperty
    {
        public ContainerWriterProperty()
        {
        }

        public static unsafe string IsRenamable = new string(CONTAINER_WRITER_PROP_IS_RENAMABLE);

        /// <summary>
        /// By name, the keys from here to Mpeg2TransportStreamPsiPeriod cover descriptors, PCR, PAT
        /// and PMT repetition, adaptation fields, private data, audio fragmentation and the PSI
        /// period.
        /// </summary>
        public static unsafe string Mpeg2TransportStreamDvbAc3Descriptor = new string(CONTAINER_WRITER_PROP_MPEG2TS_DVB_AC3_DESCRIPTOR);
        public static unsafe string Mpeg2TransportStreamInsertDvbAu = new string(CONTAINER_WRITER_PROP_MPEG2TS_INSERT_DVB_AU);
        public static unsafe string Mpeg2TransportStreamPcrPer = new string(CONTAINER_WRITER_PROP_MPEG2TS_PCR_PER);
        public static unsafe string Mpeg2TransportStreamPmtPatOnce = new string(CONTAINER_WRITER_PROP_MPEG2TS_PMT_PAT_ONCE);
        public static unsafe string Mpeg2TransportStreamEnablePrivateData = new string(CONTAINER_WRITER_PROP_MPEG2TS_ENABLE_PRIVATE_DATA);
        public static unsafe string Mpeg2TransportNoEmptyAdaptationFields = new string(CONTAINER_WRITER_PROP_MPEG2TS_NO_EMPTY_ADAPTATION_FIELDS);
        public static unsafe string Mpeg2TransportPatRepetitionRate = new string(CONTAINER_WRITER_PROP_MPEG2TS_PAT_REPETITION_RATE);
        public static unsafe string Mpeg2TransportPmtRepetitionRate = new string(CONTAINER_WRITER_PROP_MPEG2TS_PMT_REPETITION_RATE);
        public static unsafe string Mpeg2TransportPcrOffset = new string(CONTAINER_WRITER_PROP_MPEG2TS_PCR_OFFSET);
        public static unsafe string Mpeg2TransportAudioFragmentationDuration = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_FRAGMENTATION_DURATION);
        public static unsafe string Mpeg2TransportStreamPsiPeriod = new string(CONTAINER_WRITER_PROP_MPEG2TS_PSI_PERIOD);

        public static unsafe string Mpeg2TransportStreamInitialPts = new string(CONTAINER_WRITER_PROP_MPEG2TS_INITIAL_PTS);
        public static unsafe string Mpeg2TransportPcrOnEveryPesHeader = new string(CONTAINER_WRITER_PROP_MPEG2TS_PCR_ON_EVERY_PES_HEADER);
        /// <summary>
        /// Five keys are named for a per-packet timestamp: whether it is inserted, whether it
        /// precedes the packet, its size in bits and in bytes, and its byte order.
        /// </summary>
        public static unsafe string Mpeg2TransportInsertPacketTimestamp = new string(CONTAINER_WRITER_PROP_MPEG2TS_INSERT_PACKET_TIMESTAMP);
        public static unsafe string Mpeg2TransportPacketTimestampPrecedesPacket = new string(CONTAINER_WRITER_PROP_MPEG2TS_PACKET_TIMESTAMP_PRECEDES_PACKET);
        public static unsafe string Mpeg2TransportPacketTimestampSizeBits = new string(CONTAINER_WRITER_PROP_MPEG2TS_PACKET_TIMESTAMP_SIZE_BITS);
        public static unsafe string Mpeg2TransportPacketTimestampSizeBytes = new string(CONTAINER_WRITER_PROP_MPEG2TS_PACKET_TIMESTAMP_SIZE_BYTES);
        public static unsafe string Mpeg2TransportPacketTimestampLittleEndian = new string(CONTAINER_WRITER_PROP_MPEG2TS_PACKET_TIMESTAMP_LITTLE_ENDIAN);

        public static unsafe string Mpeg2TransportVariableBitrate = new string(CONTAINER_WRITER_PROP_MPEG2TS_VARIABLE_BITRATE);
        public static unsafe string Mpeg2TransportVideoBitrate = new string(CONTAINER_WRITER_PROP_MPEG2TS_VIDEO_BITRATE);
        public static unsafe string Mpeg2TransportNotLowDelay = new string(CONTAINER_WRITER_PROP_MPEG2TS_NOT_LOW_DELAY);
        public static unsafe string Mpeg2TransportQuadByteAlignment = new string(CONTAINER_WRITER_PROP_MPEG2TS_QUAD_BYTE_ALIGNMENT);
        public static unsafe string Mpeg2TransportAlignVideoPesPackets = new string(CONTAINER_WRITER_PROP_MPEG2TS_ALIGN_VIDEO_PES_PACKETS);
        /// <summary>
        /// Video descriptors come as five numbered keys, 1 to 5, each with its own constant, and
        /// the audio group below does the same. There is no indexed accessor, so code that needs
        /// descriptor n picks the field by name.
        /// </summary>
        public static unsafe string Mpeg2TransportVideoDescriptor1 = new string(CONTAINER_WRITER_PROP_MPEG2TS_VIDEO_DESCRIPTOR_1);
        public static unsafe string Mpeg2TransportVideoDescriptor2 = new string(CONTAINER_WRITER_PROP_MPEG2TS_VIDEO_DESCRIPTOR_2);
        public static unsafe string Mpeg2TransportVideoDescriptor3 = new string(CONTAINER_WRITER_PROP_MPEG2TS_VIDEO_DESCRIPTOR_3);
        public static unsafe string Mpeg2TransportVideoDescriptor4 = new string(CONTAINER_WRITER_PROP_MPEG2TS_VIDEO_DESCRIPTOR_4);
        public static unsafe string Mpeg2TransportVideoDescriptor5 = new string(CONTAINER_WRITER_PROP_MPEG2TS_VIDEO_DESCRIPTOR_5);
        public static unsafe string Mpeg2TransportVideoPMTOrder = new string(CONTAINER_WRITER_PROP_MPEG2TS_VIDEO_PMT_ORDER);
        public static unsafe string Mpeg2TransportCPBSizeFromHRD = new string(CONTAINER_WRITER_PROP_MPEG2TS_CPB_SIZE_FROM_HRD);

        public static unsafe string Mpeg2TransportAlignAudioPesPackets = new string(CONTAINER_WRITER_PROP_MPEG2TS_ALIGN_AUDIO_PES_PACKETS);
        public static unsafe string Mpeg2TransportAudioAccessUnitsPerPesPacket = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_ACCESS_UNITS_PER_PES_PACKET);
        public static unsafe string Mpeg2TransportUseAtscBufferModel = new string(CONTAINER_WRITER_PROP_MPEG2TS_USE_ATSC_BUFFER_MODEL);
        public static unsafe string Mpeg2TransportAudioBitrate = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_BITRATE);
        public static unsafe string Mpeg2TransportAudioPMTOrder = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_PMT_ORDER);
        public static unsafe string Mpeg2TransportAudioDescriptor1 = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_DESCRIPTOR_1);
        public static unsafe string Mpeg2TransportAudioDescriptor2 = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_DESCRIPTOR_2);
        public static unsafe string Mpeg2TransportAudioDescriptor3 = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_DESCRIPTOR_3);
        public static unsafe string Mpeg2TransportAudioDescriptor4 = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_DESCRIPTOR_4);
        public static unsafe string Mpeg2TransportAudioDescriptor5 = new string(CONTAINER_WRITER_PROP_MPEG2TS_AUDIO_DESCRIPTOR_5);

        /// <summary>
        /// Two keys are named for MXF OP1a partitions: one for the strategy and one for the
        /// duration.
        /// </summary>
        public static unsafe string MxfOp1aPartitionStrategy = new string(CONTAINER_WRITER_PROP_OP1A_PARTITION_STRATEGY);
        public static unsafe string MxfOp1aPartitionDuration = new string(CONTAINER_WRITER_PROP_OP1A_PARTITION_DURATION);

        /// <summary>
        /// Eleven keys share one name prefix. By name they cover a configuration file (generated or
        /// supplied), an SCTE-35 file and PID, null-stream PID and rate, error behaviour and
        /// threshold, underflow handling, two-pass mode and an audio queue size.
        /// </summary>
        public static unsafe string ManzanitaGenerateConfigFile = new string(CONTAINER_WRITER_PROP_MANZANITA_GENERATE_CONFIGURATION_FILE);
        public static unsafe string ManzanitaConfigFile = new string(CONTAINER_WRITER_PROP_MANZANITA_CONFIG_FILE);
        public static unsafe string ManzanitaScte35File = new string(CONTAINER_WRITER_PROP_MANZANITA_SCTE35_FILE);
        public static unsafe string ManzanitaScte35Pid = new string(CONTAINER_WRITER_PROP_MANZANITA_SCTE35_PID);
        public static unsafe string ManzanitaNullStreamPid = new string(CONTAINER_WRITER_PROP_MANZANITA_NULL_STREAM_PID);
        public static unsafe string ManzanitaNullStreamRate = new string(CONTAINER_WRITER_PROP_MANZANITA_NULL_STREAM_RATE);
        public static unsafe string ManzanitaErrorBehavior = new string(CONTAINER_WRITER_PROP_MANZANITA_ERROR_BEHAVIOR);
        public static unsafe string ManzanitaErrorThreshold = new string(CONTAINER_WRITER_PROP_MANZANITA_ERROR_THRESHOLD);
        public static unsafe string ManzanitaTreatUnderflowsAsErrors = new string(CONTAINER_WRITER_PROP_MANZANITA_TREAT_UNDERFLOWS_AS_ERRORS);
        public static unsafe string ManzanitaEnable2Pass = new string(CONTAINER_WRITER_PROP_MANZANITA_ENABLE_TWO_PASS);
        public static unsafe string ManzanitaAudioQueueSize = new string(CONTAINER_WRITER_PROP_MANZANITA_AUDIO_QUEUE_SIZE);

        public static unsafe string Mpeg4FreeBoxSize = new string(CONTAINER_WRITER_PROP_MPEG4_FREE_BOX_SIZE);
        /// <summary>
        /// Mpeg4AncillaryDataType and MxfAncillaryDataType end with the name of the
        /// AncillaryDataType enum below.
        /// </summary>
        public static unsafe string Mpeg4AncillaryDataType = new string(CONTAINER_WRITER_PROP_MPEG4_ANCILLARY_DATA_TYPE);
        public static unsafe string MxfAncillaryDataType = new string(CONTAINER_WRITER_PROP_MXF_ANCILLARY_DATA_TYPE);
        /// <summary>
        /// Holds a single code, 'anc ' per its comment: 0x61 'a', 0x6E 'n', 0x63 'c' and 0x20
        /// space, with the first character in the high byte.
        /// </summary>
        public enum AncillaryDataType
        {
            ObratiaAncillaryDataTrack = 0x616E6320 //'anc '
        };
        public static unsafe string MovDataCompression = new string(CONTAINER_WRITER_PROP_MOV_DATA_COMPRESSION);
        public enum MovDataCompressionType // FourCC type
        {
            zlib = 0x7A6C6962
        };

        public static unsafe string MovClapMode = new string(CONTAINER_WRITER_PROP_MOV_CLAP_MODE);
        public static unsafe string MovTaptMode = new string(CONTAINER_WRITER_PROP_MOV_TAPT_MODE);

        /// <summary>
        /// In C#, static public means the same as public static, so the modifier order changes
        /// nothing for these four MP4 keys.
        /// </summary>
        static public unsafe string Mpeg4TrimAudio = new string(CONTAINER_WRITER_PROP_MP4_TRIM_AUDIO);
        static public unsafe string Mpeg4FastStart = new string(CONTAINER_WRITER_PROP_MP4_FAST_START);
        static public unsafe string Mpeg4MdatExtendedSize = new string(CONTAINER_WRITER_PROP_MP4_MDAT_EXTENDED_SIZE);
        static public unsafe string Mpeg4SuppressEditList = new string(CONTAINER_WRITER_PROP_MP4_SUPPRESS_ELST);

        /// <summary>
        /// The three DASH keys close the writer list; by name they cover adding an initialization
        /// segment, a fixed segment duration and a date-time offset.
        /// </summary>
        static public unsafe string DashMpeg4AddInitializationSegment = new string(CONTAINER_WRITER_PROP_DASH_MP4_ADD_INITIALIZATION_SEGMENT);
        static public unsafe string DashUseFixedSegmentDuration = new string(CONTAINER_WRITER_PROP_DASH_USE_FIXED_SEGMENT_DURATION);
        static public unsafe string DashMpeg4DateTimeOffset = new string(CONTAINER_WRITER_PROP_DASH_MP4_DATE_TIME_OFFSET);
    }
}
