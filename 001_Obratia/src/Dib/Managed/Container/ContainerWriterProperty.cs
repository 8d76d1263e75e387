/*
 * Supplies writer-side string keys as static fields, each copied from the null-terminated text a
 * native ManzanitaApi function returns, plus two single-member enums of int codes. Blocks cover
 * general output switches, MPEG-2 transport video and audio settings, MXF OP1a partitioning,
 * Manzanita configuration, AAF, SCTE-35 and error handling, MPEG-4, Mov and DASH. Every field is
 * set by the one static initializer, in textual order. Reading any key therefore runs all the
 * native calls of this class once, and an exception from any of them makes every later access
 * throw TypeInitializationException.
 */
using Dib;

namespace Obratia.Dib.Managed.Container
{
    /// <summary>
    /// Has no instance members; every key is a static field read through the type name.
    /// </summary>
    public class ContainerWriterProperty
    {
        /// <summary>
        /// General output switches that are not tied to one container format by name.
        /// </summary>
        public static unsafe string IsRenamable = new string(ManzanitaApi.ZDibContainerAttrib_Property_IsRenamable());
        public static unsafe string CreateIndex = new string(ManzanitaApi.ZDibContainerAttrib_Property_CreateIndex());
        /// <summary>
        /// MPEG-2 transport keys start here and continue through the audio block. ContainerProperty
        /// holds further transport keys (PIDs, rate, headroom), so the full set is split across the
        /// two classes.
        /// </summary>
        public static unsafe string Mpeg2TransportStreamDvbAc3Descriptor = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamDvbAc3Descriptor());
        public static unsafe string Mpeg2TransportStreamInsertDvbAu = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamInsertDvbAu());
        public static unsafe string Mpeg2TransportStreamPcrPer = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamPcrPer());
        public static unsafe string Mpeg2TransportStreamPmtPatOnce = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamPmtPatOnce());
        public static unsafe string Mpeg2TransportStreamEnablePrivateData = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamEnablePrivateData());
        public static unsafe string Mpeg2TransportNoEmptyAdaptationFields = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportNoEmptyAdaptationFields());
        /// <summary>
        /// PAT and PMT repetition rates are two separate keys, each fetched from its own native
        /// function.
        /// </summary>
        public static unsafe string Mpeg2TransportPatRepetitionRate = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPatRepetitionRate());
        public static unsafe string Mpeg2TransportPmtRepetitionRate = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPmtRepetitionRate());
        public static unsafe string Mpeg2TransportPcrOffset = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPcrOffset());
        public static unsafe string Mpeg2TransportAudioFragmentationDuration = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioFragmentationDuration());
        public static unsafe string Mpeg2TransportStreamPsiPeriod = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamPsiPeriod());
        public static unsafe string Mpeg2TransportStreamInitialPts = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamInitialPts());
        public static unsafe string Mpeg2TransportPcrOnEveryPesHeader = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPcrOnEveryPesHeader());
        public static unsafe string Mpeg2TransportInsertPacketTimestamp = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportInsertPacketTimestamp());
        public static unsafe string Mpeg2TransportPacketTimestampPrecedesPacket = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPacketTimestampPrecedesPacket());
        /// <summary>
        /// Packet timestamp size has two separate keys, one named in bits and one in bytes, each
        /// from its own native function; nothing in this file relates their values.
        /// </summary>
        public static unsafe string Mpeg2TransportPacketTimestampSizeBits = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPacketTimestampSizeBits());
        public static unsafe string Mpeg2TransportPacketTimestampSizeBytes = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPacketTimestampSizeBytes());
        public static unsafe string Mpeg2TransportPacketTimestampLittleEndian = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPacketTimestampLittleEndian());
        public static unsafe string Mpeg2TransportVariableBitrate = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportVariableBitrate());
        public static unsafe string Mpeg2TransportVideoBitrate = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportVideoBitrate());
        public static unsafe string Mpeg2TransportNotLowDelay = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportNotLowDelay());
        public static unsafe string Mpeg2TransportQuadByteAlignment = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportQuadByteAlignment());
        public static unsafe string Mpeg2TransportAlignVideoPesPackets = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAlignVideoPesPackets());
        /// <summary>
        /// Five numbered video descriptor keys, each a distinct string from its own native
        /// function; the audio block below repeats the pattern with AudioDescriptor1 to 5.
        /// </summary>
        public static unsafe string Mpeg2TransportVideoDescriptor1 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor1());
        public static unsafe string Mpeg2TransportVideoDescriptor2 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor2());
        public static unsafe string Mpeg2TransportVideoDescriptor3 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor3());
        public static unsafe string Mpeg2TransportVideoDescriptor4 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor4());
        public static unsafe string Mpeg2TransportVideoDescriptor5 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor5());
        public static unsafe string Mpeg2TransportVideoPMTOrder = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportVideoPMTOrder());
        public static unsafe string Mpeg2TransportCPBSizeFromHRD = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportCPBSizeFromHRD());
        public static unsafe string Mpeg2TransportAlignAudioPesPackets = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAlignAudioPesPackets());
        public static unsafe string Mpeg2TransportAudioAccessUnitsPerPesPacket = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioAccessUnitsPerPesPacket());
        public static unsafe string Mpeg2TransportUseAtscBufferModel = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportUseAtscBufferModel());

        /// <summary>
        /// Audio transport keys: bitrate, PMT order and five numbered descriptors, mirroring the
        /// video entries above.
        /// </summary>
        public static unsafe string Mpeg2TransportAudioBitrate =  new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioBitrate());
        public static unsafe string Mpeg2TransportAudioPMTOrder = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioPMTOrder());
        public static unsafe string Mpeg2TransportAudioDescriptor1 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor1());
        public static unsafe string Mpeg2TransportAudioDescriptor2 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor2());
        public static unsafe string Mpeg2TransportAudioDescriptor3 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor3());
        public static unsafe string Mpeg2TransportAudioDescriptor4 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor4());
        public static unsafe string Mpeg2TransportAudioDescriptor5 = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor5());

        /// <summary>
        /// MXF OP1a partitioning keys: one for the strategy and one for the duration.
        /// </summary>
        public static unsafe string MxfOp1aPartitionStrategy = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfOp1aPartitionStrategy());
        public static unsafe string MxfOp1aPartitionDuration = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfOp1aPartitionDuration());

        /// <summary>
        /// Keys with the Manzanita prefix for generating a config file and naming it.
        /// </summary>
        public static unsafe string ManzanitaGenerateConfigFile = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaGenerateConfigFile());
        public static unsafe string ManzanitaConfigFile = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaConfigFile());

        /// <summary>
        /// AAF keys. AafAncillaryDataType, Mpeg4AncillaryDataType and MxfAncillaryDataType are
        /// three distinct keys, and nothing in this file ties any of them to the AncillaryDataType
        /// enum below.
        /// </summary>
        public static unsafe string AafFrameChaseUpdateInterval = new string(ManzanitaApi.ZDibContainerAttrib_Property_AafFrameChaseUpdateInterval());
        public static unsafe string AafAvidProjectName = new string(ManzanitaApi.ZDibContainerAttrib_Property_AafAvidProjectName());
        public static unsafe string AafMasterMobId = new string(ManzanitaApi.ZDibContainerAttrib_Property_AafMasterMobId());
        public static unsafe string AafTapeSourcePackage = new string(ManzanitaApi.ZDibContainerAttrib_Property_AafTapeSourcePackage());
        public static unsafe string AafIsisMxfStorageFolder = new string(ManzanitaApi.ZDibContainerAttrib_Property_AafIsisMxfStorageFolder());
        public static unsafe string AafTapeName = new string(ManzanitaApi.ZDibContainerAttrib_Property_AafTapeName());
        public static unsafe string AafAncillaryDataType = new string(ManzanitaApi.ZDibContainerAttrib_Property_AafAncillaryDataType());

        /// <summary>
        /// SCTE-35, null stream and error-handling keys, followed by two-pass and audio queue size
        /// switches, all under the Manzanita prefix.
        /// </summary>
        public static unsafe string ManzanitaScte35File = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaScte35File());
        public static unsafe string ManzanitaScte35Pid = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaScte35Pid());
        public static unsafe string ManzanitaNullStreamPid = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaNullStreamPid());
        public static unsafe string ManzanitaNullStreamRate = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaNullStreamRate());
        public static unsafe string ManzanitaErrorBehavior = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaErrorBehavior());
        public static unsafe string ManzanitaErrorThreshold = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaErrorThreshold());
        public static unsafe string ManzanitaTreatUnderflowsAsErrors = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaTreatUnderflowsAsErrors());
        public static unsafe string ManzanitaEnable2Pass = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaEnable2Pass());
        public static unsafe string ManzanitaAudioQueueSize = new string(ManzanitaApi.ZDibContainerAttrib_Property_ManzanitaAudioQueueSize());

        public static unsafe string Mpeg4FreeBoxSize = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg4FreeBoxSize());
        /// <summary>
        /// Built from the same native function as ContainerReaderProperty.Mpeg4AncillaryDataType,
        /// so the reader and writer fields hold equal strings;
        /// ImageContainerReader.Mpeg4AncillaryDataType comes from a different function.
        /// </summary>
        public static unsafe string Mpeg4AncillaryDataType = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg4AncillaryDataType());

        /// <summary>
        /// The Mxf counterpart has its own native function and so its own key.
        /// </summary>
        public static unsafe string MxfAncillaryDataType = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAncillaryDataType());

        /// <summary>
        /// Mov writer keys; OpenMovDelayWriteMovie sits with them but uses a separate OpenMov
        /// prefix in both its field and function names.
        /// </summary>
        public static unsafe string MovDataCompression = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovDataCompression());
        public static unsafe string MovClapMode = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovClapMode());
        public static unsafe string MovTaptMode = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovTaptMode());
        public static unsafe string OpenMovDelayWriteMovie = new string(ManzanitaApi.ZDibContainerAttrib_Property_OpenMovDelayWriteMovie());

        /// <summary>
        /// MPEG-4 writer switches for audio trimming, fast start, extended mdat size and edit-list
        /// suppression.
        /// </summary>
        public static unsafe string Mpeg4TrimAudio = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg4TrimAudio());
        public static unsafe string Mpeg4FastStart = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg4FastStart());
        public static unsafe string Mpeg4MdatExtendedSize = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg4MdatExtendedSize());
        public static unsafe string Mpeg4SuppressEditList = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg4SuppressEditList());

        /// <summary>
        /// DASH keys; all but DashUseFixedSegmentDuration carry the DashMpeg4 prefix in both field
        /// and function names.
        /// </summary>
        public static unsafe string DashMpeg4AddInitializationSegment = new string(ManzanitaApi.ZDibContainerAttrib_Property_DashMpeg4AddInitializationSegment());
        public static unsafe string DashMpeg4UseMoofRelativeAddressing = new string(ManzanitaApi.ZDibContainerAttrib_Property_DashMpeg4UseMoofRelativeAddressing());
        public static unsafe string DashMpeg4AbsFragmentBaseDecodeTime = new string(ManzanitaApi.ZDibContainerAttrib_Property_DashMpeg4AbsFragmentBaseDecodeTime());
        public static unsafe string DashMpeg4UpdateRunOffset = new string(ManzanitaApi.ZDibContainerAttrib_Property_DashMpeg4UpdateRunOffset());
        public static unsafe string DashMpeg4DvbProfile = new string(ManzanitaApi.ZDibContainerAttrib_Property_DashMpeg4DvbProfile());
        public static unsafe string DashUseFixedSegmentDuration = new string(ManzanitaApi.ZDibContainerAttrib_Property_DashUseFixedSegmentDuration());
        public static unsafe string DashMpeg4DateTimeOffset = new string(ManzanitaApi.ZDibContainerAttrib_Property_DashMpeg4DateTimeOffset());

        /// <summary>
        /// A single int code and no zero member, so default(MovDataCompressionType) matches no
        /// member.
        /// </summary>
        public enum MovDataCompressionType : int
        {
            zlib = 0x7A6C6962,
        }

        /// <summary>
        /// Same value as the other ObratiaAncillaryDataTrack entries and
        /// ContainerProperty.DataContainer.MxfAncillaryData.
        /// </summary>
        public enum AncillaryDataType : int
        {
            /// <summary>
            /// Cast with (int) to get the exact 32-bit code. The other AncillaryDataType enums hold
            /// the same constant but are separate types, so comparing them needs a cast through
            /// int.
            /// </summary>
            ObratiaAncillaryDataTrack = 0x616E6320
        }
    }
}
