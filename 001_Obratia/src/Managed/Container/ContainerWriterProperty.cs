/*
 * Holds container-writer property names as public static strings, each copied from the like-named
 * CContainerWriterProperty constant. All copies are made together, in declaration order, when the
 * class is first initialized. Afterwards, no field depends on native memory.
 */
using Obratia.Dib;

namespace Obratia.Managed.Container
{
    public class ContainerWriterProperty
    {
        #region Public Fields

        /// <summary>
        /// new string over a native pointer reads up to the first null terminator. A constant's
        /// text ends there even if the native buffer continues.
        /// </summary>
        public unsafe static string Mpeg2TransportStreamDvbAc3Descriptor = new string(CContainerWriterProperty.Mpeg2TransportStreamDvbAc3Descriptor);
        /// <summary>
        /// If any native read throws, the initializer fails as a whole. Every access to any field
        /// of this class then throws TypeInitializationException.
        /// </summary>
        public unsafe static string Mpeg2TransportStreamInsertDvbAu = new string(CContainerWriterProperty.Mpeg2TransportStreamInsertDvbAu);
        /// <summary>
        /// Touching one field, for example Mpeg4FastStart, pays for copying all of them, because
        /// static initializers have run by the first field access at the latest.
        /// </summary>
        public unsafe static string Mpeg2TransportStreamPcrPer = new string(CContainerWriterProperty.Mpeg2TransportStreamPcrPer);
        public unsafe static string Mpeg2TransportStreamPmtPatOnce = new string(CContainerWriterProperty.Mpeg2TransportStreamPmtPatOnce);
        public unsafe static string Mpeg2TransportStreamStartDts = new string(CContainerWriterProperty.Mpeg2TransportStreamStartDts);
        public unsafe static string Mpeg2TransportStreamEnablePrivateData = new string(CContainerWriterProperty.Mpeg2TransportStreamEnablePrivateData);
        /// <summary>
        /// The field names keep both the Mpeg2TransportStream and Mpeg2Transport prefixes as
        /// declared. Each field copies exactly the native member on its own line, so match names
        /// character for character.
        /// </summary>
        public unsafe static string Mpeg2TransportNoEmptyAdaptationFields = new string(CContainerWriterProperty.Mpeg2TransportNoEmptyAdaptationFields);
        public unsafe static string Mpeg2TransportPatRepetitionRate = new string(CContainerWriterProperty.Mpeg2TransportPatRepetitionRate);
        public unsafe static string Mpeg2TransportPmtRepetitionRate = new string(CContainerWriterProperty.Mpeg2TransportPmtRepetitionRate);
        public unsafe static string Mpeg2TransportPcrOffset = new string(CContainerWriterProperty.Mpeg2TransportPcrOffset);
        public unsafe static string Mpeg2TransportStreamPsiPeriod = new string(CContainerWriterProperty.Mpeg2TransportStreamPsiPeriod);
        public unsafe static string Mpeg2TransportStreamInitialPts = new string(CContainerWriterProperty.Mpeg2TransportStreamInitialPts);
        public unsafe static string Mpeg2TransportPcrOnEveryPesHeader = new string(CContainerWriterProperty.Mpeg2TransportPcrOnEveryPesHeader);
        public unsafe static string Mpeg2TransportInsertPacketTimestamp = new string(CContainerWriterProperty.Mpeg2TransportInsertPacketTimestamp);
        public unsafe static string Mpeg2TransportPacketTimestampPrecedesPacket = new string(CContainerWriterProperty.Mpeg2TransportPacketTimestampPrecedesPacket);
        public unsafe static string Mpeg2TransportPacketTimestampSizeBits = new string(CContainerWriterProperty.Mpeg2TransportPacketTimestampSizeBits);
        public unsafe static string Mpeg2TransportPacketTimestampSizeBytes = new string(CContainerWriterProperty.Mpeg2TransportPacketTimestampSizeBytes);
        public unsafe static string Mpeg2TransportPacketTimestampLittleEndian = new string(CContainerWriterProperty.Mpeg2TransportPacketTimestampLittleEndian);
        public unsafe static string Mpeg2TransportVariableBitrate = new string(CContainerWriterProperty.Mpeg2TransportVariableBitrate);
        public unsafe static string Mpeg2TransportVideoBitrate = new string(CContainerWriterProperty.Mpeg2TransportVideoBitrate);
        public unsafe static string Mpeg2TransportNotLowDelay = new string(CContainerWriterProperty.Mpeg2TransportNotLowDelay);
        public unsafe static string Mpeg2TransportQuadByteAlignment = new string(CContainerWriterProperty.Mpeg2TransportQuadByteAlignment);
        public unsafe static string Mpeg2TransportAlignVideoPesPackets = new string(CContainerWriterProperty.Mpeg2TransportAlignVideoPesPackets);
        /// <summary>
        /// Video descriptor fields 1 to 5, and the audio ones below, are separate members with no
        /// indexer. Code that picks one by number must map the number itself; for example, 3 maps
        /// to Mpeg2TransportVideoDescriptor3.
        /// </summary>
        public unsafe static string Mpeg2TransportVideoDescriptor1 = new string(CContainerWriterProperty.Mpeg2TransportVideoDescriptor1);
        public unsafe static string Mpeg2TransportVideoDescriptor2 = new string(CContainerWriterProperty.Mpeg2TransportVideoDescriptor2);
        public unsafe static string Mpeg2TransportVideoDescriptor3 = new string(CContainerWriterProperty.Mpeg2TransportVideoDescriptor3);
        public unsafe static string Mpeg2TransportVideoDescriptor4 = new string(CContainerWriterProperty.Mpeg2TransportVideoDescriptor4);
        public unsafe static string Mpeg2TransportVideoDescriptor5 = new string(CContainerWriterProperty.Mpeg2TransportVideoDescriptor5);
        public unsafe static string Mpeg2TransportAlignAudioPesPackets = new string(CContainerWriterProperty.Mpeg2TransportAlignAudioPesPackets);
        public unsafe static string Mpeg2TransportAudioAccessUnitsPerPesPacket = new string(CContainerWriterProperty.Mpeg2TransportAudioAccessUnitsPerPesPacket);
        public unsafe static string Mpeg2TransportUseAtscBufferModel = new string(CContainerWriterProperty.Mpeg2TransportUseAtscBufferModel);
        public unsafe static string Mpeg2TransportAudioBitrate = new string(CContainerWriterProperty.Mpeg2TransportAudioBitrate);
        public unsafe static string Mpeg2TransportAudioDescriptor1 = new string(CContainerWriterProperty.Mpeg2TransportAudioDescriptor1);
        public unsafe static string Mpeg2TransportAudioDescriptor2 = new string(CContainerWriterProperty.Mpeg2TransportAudioDescriptor2);
        public unsafe static string Mpeg2TransportAudioDescriptor3 = new string(CContainerWriterProperty.Mpeg2TransportAudioDescriptor3);
        public unsafe static string Mpeg2TransportAudioDescriptor4 = new string(CContainerWriterProperty.Mpeg2TransportAudioDescriptor4);
        public unsafe static string Mpeg2TransportAudioDescriptor5 = new string(CContainerWriterProperty.Mpeg2TransportAudioDescriptor5);
        /// <summary>
        /// The fields are public and writable. An assignment anywhere, such as replacing
        /// MxfOp1aPartitionStrategy, changes the value every later reader sees.
        /// </summary>
        public unsafe static string MxfOp1aPartitionStrategy = new string(CContainerWriterProperty.MxfOp1aPartitionStrategy);
        public unsafe static string MxfOp1aPartitionDuration = new string(CContainerWriterProperty.MxfOp1aPartitionDuration);
        /// <summary>
        /// Comparisons with these strings use string equality, so a key spelled identically
        /// elsewhere matches even though it is a different object.
        /// </summary>
        public unsafe static string ManzanitaGenerateConfigFile = new string(CContainerWriterProperty.ManzanitaGenerateConfigFile);
        public unsafe static string ManzanitaConfigFile = new string(CContainerWriterProperty.ManzanitaConfigFile);
        public unsafe static string ManzanitaScte35File = new string(CContainerWriterProperty.ManzanitaScte35File);
        public unsafe static string ManzanitaScte35Pid = new string(CContainerWriterProperty.ManzanitaScte35Pid);
        public unsafe static string ManzanitaNullStreamPid = new string(CContainerWriterProperty.ManzanitaNullStreamPid);
        public unsafe static string ManzanitaNullStreamRate = new string(CContainerWriterProperty.ManzanitaNullStreamRate);
        public unsafe static string ManzanitaErrorBehavior = new string(CContainerWriterProperty.ManzanitaErrorBehavior);
        public unsafe static string ManzanitaErrorThreshold = new string(CContainerWriterProperty.ManzanitaErrorThreshold);
        public unsafe static string ManzanitaEnable2Pass = new string(CContainerWriterProperty.ManzanitaEnable2Pass);
        public unsafe static string Mpeg4FreeBoxSize = new string(CContainerWriterProperty.Mpeg4FreeBoxSize);
        public unsafe static string MovClapMode = new string(CContainerWriterProperty.MovClapMode);
        public unsafe static string MovTaptMode = new string(CContainerWriterProperty.MovTaptMode);
        public unsafe static string Mpeg4TrimAudio = new string(CContainerWriterProperty.Mpeg4TrimAudio);
        /// <summary>
        /// A new field must name an existing CContainerWriterProperty member. A reference to a
        /// member that does not exist fails at compile time rather than at run time.
        /// </summary>
        public unsafe static string Mpeg4FastStart = new string(CContainerWriterProperty.Mpeg4FastStart);

        #endregion
    }
}
