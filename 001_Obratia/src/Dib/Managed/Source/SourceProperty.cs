/*
 * Publishes the native source property names as managed strings. Each string is copied from a
 * native null-terminated constant when the class is first touched, so managed code names source
 * properties with the same spelling the native side defines. The class holds no instance state;
 * every member is a static string.
 */
using Obratia.Dib.Managed.Source;
using Obratia.Dib.Managed;

namespace Obratia.Dib.Managed.Source
{
    /// <summary>
    /// The fields are public, static and writable, so assigning one changes the name seen by every
    /// later reader in the process.
    /// </summary>
    public unsafe class SourceProperty
    {
	/// <summary>
	/// Static initializers run in textual order on first access. An exception from any one of them
	/// surfaces as TypeInitializationException and leaves all fields of this class unusable for the
	/// app domain. Each new string copies the native characters once, so later changes to the
	/// native constant are not seen here.
	/// </summary>
	public static string Resolution = new string(DibFramework.kCSourceResolutionPropertyName);
	public static string BoardIndex = new string(DibFramework.kCSourceBoardIndexPropertyName);
	/// <summary>
	/// Source type and index names come in matching video and audio pairs.
	/// </summary>
	public static string VideoSourceType = new string(DibFramework.kCSourceVideoSourceTypePropertyName);
	public static string VideoSourceIndex = new string(DibFramework.kCSourceVideoSourceIndexPropertyName);
	public static string AudioSourceType = new string(DibFramework.kCSourceAudioSourceTypePropertyName);
	public static string AudioSourceIndex = new string(DibFramework.kCSourceAudioSourceIndexPropertyName);
	/// <summary>
	/// Overrun permission is split into separate names for the source side and the reader side.
	/// </summary>
	public static string AllowSourceOverruns = new string(DibFramework.kCSourceAllowSourceOverrunsPropertyName);
	public static string AllowReaderOverruns = new string(DibFramework.kCSourceAllowReaderOverrunsPropertyName);
	public static string SourceFileName = new string(DibFramework.kCSourceSourceFileNamePropertyName);
	public static string ForceEightBitVideo = new string(DibFramework.kCSourceForceEightBitVideoPropertyName);
	public static string TsOverRtp = new string(DibFramework.kCSourceTsOverRtpPropertyName);
	public static string SimulateRs422Device = new string(DibFramework.kCSourceSimulateRs422DevicePropertyName);
	public static string ChunkAudio = new string(DibFramework.kCSourceChunkAudioPropertyName);
	public static string UseInverseTelecine = new string(DibFramework.kCSourceUseInverseTelecinePropertyName);
	/// <summary>
	/// The fade and exclude names say Samples, while their native constants are spelled with
	/// Sample, singular; search for the native spelling when tracing them.
	/// </summary>
	public static string SourceRepeatFlag = new string(DibFramework.kCSourceSourceRepeatFlagPropertyName);
	public static string SourceFadeToBlackSamplesFlag = new string(DibFramework.kCSourceSourceFadeToBlackSampleFlagPropertyName);
	public static string SourceExcludeBlackSamplesFlag = new string(DibFramework.kCSourceSourceExcludeBlackSampleFlagPropertyName);
	public static string SourceEnableAlpha = new string(DibFramework.kCSourceSourceEnableAlphaPropertyName);
	/// <summary>
	/// Port, program, transport stream protocol, multicast group, multicast sources and local
	/// address names sit together here.
	/// </summary>
	public static string PortNumber = new string(DibFramework.kCSourcePortNumberPropertyName);
	public static string ProgramNumber = new string(DibFramework.kCSourceProgramNumberPropertyName);
	public static string UsesTransportStreamTcpProtocol = new string(DibFramework.kCSourceUsesTransportStreamTcpProtocolPropertyName);
	public static string MulticastGroupIpAddress = new string(DibFramework.kCSourceMulticastGroupIpAddressPropertyName);
	public static string MulticastSourceIpAddresses = new string(DibFramework.kCSourceMulticastSourceIpAddressesPropertyName);
	public static string LocalIpAddress = new string(DibFramework.kCSourceLocalIpAddressPropertyName);
	/// <summary>
	/// The Rtmp names parallel the parameters of RtmpServer.RtmpClientPropertiesDelegate, from
	/// video format through stream position, so one name exists per delegate argument.
	/// </summary>
	public static string RtmpSocketInfo = new string(DibFramework.kCSourceRtmpSocketInfoPropertyName);
	public static string RtmpVideoFormat = new string(DibFramework.kCSourceRtmpVideoFormatPropertyName);
	public static string RtmpVideoTimeScale = new string(DibFramework.kCSourceRtmpVideoTimeScalePropertyName);
	public static string RtmpVideoFrameDuration = new string(DibFramework.kCSourceRtmpVideoFrameDurationPropertyName);
	public static string RtmpVideoHeight = new string(DibFramework.kCSourceRtmpVideoHeightPropertyName);
	public static string RtmpVideoWidth = new string(DibFramework.kCSourceRtmpVideoWidthPropertyName);
	public static string RtmpVideoDataRate = new string(DibFramework.kCSourceRtmpVideoDataRatePropertyName);
	public static string RtmpAudioFormat = new string(DibFramework.kCSourceRtmpAudioFormatPropertyName);
	public static string RtmpAudioSampleRate = new string(DibFramework.kCSourceRtmpAudioSampleRatePropertyName);
	public static string RtmpAudioNumberOfChannels = new string(DibFramework.kCSourceRtmpAudioNumberOfChannelsPropertyName);
	public static string RtmpAudioDataRate = new string(DibFramework.kCSourceRtmpAudioDataRatePropertyName);
	public static string RtmpStreamPosition = new string(DibFramework.kCSourceRtmpStreamPositionPropertyName);
	/// <summary>
	/// The Number-suffixed Rtmp names are separate entries from the unsuffixed height, frame
	/// duration and channel names above them.
	/// </summary>
	public static string RtmpVideoResolutionNumber = new string(DibFramework.kCSourceRtmpVideoResolutionNumberPropertyName);
	public static string RtmpVideoFrameRateNumber = new string(DibFramework.kCSourceRtmpVideoFrameRateNumberPropertyName);
	public static string RtmpAudioNumberOfChannelsNumber = new string(DibFramework.kCSourceRtmpAudioNumberOfChannelsNumberPropertyName);
	public static string SdiLineOffset = new string(DibFramework.kCSourceSdiLineOffsetPropertyName);
	/// <summary>
	/// Playback and capture channel indices are distinct names, not one shared index.
	/// </summary>
	public static string VideoPlaybackChannelIndex = new string(DibFramework.kCSourceVideoPlaybackChannelIndexPropertyName);
	public static string VideoCaptureChannelIndex = new string(DibFramework.kCSourceVideoCaptureChannelIndexPropertyName);
	/// <summary>
	/// By-reference passing is named separately for video and audio, with raw ancillary data as its
	/// own entry.
	/// </summary>
	public static string PassVideoDataByReference = new string(DibFramework.kCSourcePassVideoDataByReferencePropertyName);
	public static string PassAudioDataByReference = new string(DibFramework.kCSourcePassAudioDataByReferencePropertyName);
	public static string PassRawAncillaryData = new string(DibFramework.kCSourcePassRawAncillaryDataPropertyName);
	/// <summary>
	/// Video test pattern, slate resolution, slate frame rate and audio test signal each have their
	/// own Number name.
	/// </summary>
	public static string VideoTestPatternNumber = new string(DibFramework.kCSourceVideoTestPatternNumberPropertyName);
	public static string SlateVideoResolutionNumber = new string(DibFramework.kCSourceSlateVideoResolutionNumberPropertyName);
	public static string SlateVideoFrameRateNumber = new string(DibFramework.kCSourceSlateVideoFrameRateNumberPropertyName);
	public static string AudioTestSignalNumber = new string(DibFramework.kCSourceAudioTestSignalNumberPropertyName);
	public static string RandomMetadata = new string(DibFramework.kCSourceRandomMetadataPropertyName);
	/// <summary>
	/// These four native constants lack the PropertyName suffix used everywhere else, but they are
	/// copied the same way.
	/// </summary>
	public static string LOSbitmap = new string(DibFramework.kCSourceLOSbitmap);
	public static string LOSwidth = new string(DibFramework.kCSourceLOSwidth);
	public static string LOSheight = new string(DibFramework.kCSourceLOSheight);
	public static string LOSFreezeOnPreviousFrame = new string(DibFramework.kCSourceLOSFreezeOnPreviousFrame);
	public static string FifoSec = new string(DibFramework.kCSourceFifoSecPropertyName);
	public static string Attached = new string(DibFramework.kCSourceAttachedPropertyName);
	public static string TimeCodeSource = new string(DibFramework.kCSourceTimeCodeSourcePropertyName);
	public static string ReadDelay = new string(DibFramework.kCSourceReadDelayPropertyName);
	public static string OffsetMetadata = new string(DibFramework.kCSourceOffsetMetadataPropertyName);
	public static string OverWriteTimecode = new string(DibFramework.kCSourceOverWriteTimecodePropertyName);
	public static string VideoFormat = new string(DibFramework.kCSourceVideoFormatPropertyName);
	public static string Is4kMode = new string(DibFramework.kCSourceIs4kModePropertyName);
	public static string IsProgressive = new string(DibFramework.kCSourceIsProgressivePropertyName);
	public static string UseTenBitVideo = new string(DibFramework.kCSourceUseTenBitVideoPropertyName);
	/// <summary>
	/// Written and read names pair up for video frames and audio samples, after the single
	/// ReaderAttached entry.
	/// </summary>
	public static string ReaderAttached = new string(DibFramework.kCSourceReaderAttachedPropertyName);
	public static string VideoFramesWritten = new string(DibFramework.kCSourceVideoFramesWrittenPropertyName);
	public static string AudioSamplesWritten = new string(DibFramework.kCSourceAudioSamplesWrittenPropertyName);
	public static string VideoFramesRead = new string(DibFramework.kCSourceVideoFramesReadPropertyName);
	public static string AudioSamplesRead = new string(DibFramework.kCSourceAudioSamplesReadPropertyName);
	public static string FirmwareVersion = new string(DibFramework.kCSourceFirmwareVersionPropertyName);
	public static string StreamDump = new string(DibFramework.kCSourceStreamDumpPropertyName);
    }
}
