/*
 * Stand-in for the native Dib engine: sources (capture channels, slates, containers and network
 * streams read or written as sources) and the device messages sent to decks. Readers, writers and
 * messages are reference-counted stand-in objects; opening a capture channel or a deck is not
 * rebuilt. The property names follow the "Obratia.Shared.<kind>.<name>" pattern of the keys
 * written in managed code.
 */
using Obratia.Dib.Managed;

namespace Obratia.Dib
{
	internal static unsafe partial class DibFramework
	{
		static char* SourceKey(string name) { return NativeMethods.ConstantChars("Obratia.Shared.Source." + name); }

		internal static char* kCSourceAllowReaderOverrunsPropertyName { get { return SourceKey("AllowReaderOverruns"); } }
		internal static char* kCSourceAllowSourceOverrunsPropertyName { get { return SourceKey("AllowSourceOverruns"); } }
		internal static char* kCSourceAttachedPropertyName { get { return SourceKey("Attached"); } }
		internal static char* kCSourceAudioSamplesReadPropertyName { get { return SourceKey("AudioSamplesRead"); } }
		internal static char* kCSourceAudioSamplesWrittenPropertyName { get { return SourceKey("AudioSamplesWritten"); } }
		internal static char* kCSourceAudioSourceIndexPropertyName { get { return SourceKey("AudioSourceIndex"); } }
		internal static char* kCSourceAudioSourceTypePropertyName { get { return SourceKey("AudioSourceType"); } }
		internal static char* kCSourceAudioTestSignalNumberPropertyName { get { return SourceKey("AudioTestSignalNumber"); } }
		internal static char* kCSourceBoardIndexPropertyName { get { return SourceKey("BoardIndex"); } }
		internal static char* kCSourceChunkAudioPropertyName { get { return SourceKey("ChunkAudio"); } }
		internal static char* kCSourceFifoSecPropertyName { get { return SourceKey("FifoSec"); } }
		internal static char* kCSourceFirmwareVersionPropertyName { get { return SourceKey("FirmwareVersion"); } }
		internal static char* kCSourceForceEightBitVideoPropertyName { get { return SourceKey("ForceEightBitVideo"); } }
		internal static char* kCSourceIs4kModePropertyName { get { return SourceKey("Is4kMode"); } }
		internal static char* kCSourceIsProgressivePropertyName { get { return SourceKey("IsProgressive"); } }
		internal static char* kCSourceLOSFreezeOnPreviousFrame { get { return SourceKey("LOSFreezeOnPreviousFrame"); } }
		internal static char* kCSourceLOSbitmap { get { return SourceKey("LOSbitmap"); } }
		internal static char* kCSourceLOSheight { get { return SourceKey("LOSheight"); } }
		internal static char* kCSourceLOSwidth { get { return SourceKey("LOSwidth"); } }
		internal static char* kCSourceLocalIpAddressPropertyName { get { return SourceKey("LocalIpAddress"); } }
		internal static char* kCSourceMulticastGroupIpAddressPropertyName { get { return SourceKey("MulticastGroupIpAddress"); } }
		internal static char* kCSourceMulticastSourceIpAddressesPropertyName { get { return SourceKey("MulticastSourceIpAddresses"); } }
		internal static char* kCSourceOffsetMetadataPropertyName { get { return SourceKey("OffsetMetadata"); } }
		internal static char* kCSourceOverWriteTimecodePropertyName { get { return SourceKey("OverWriteTimecode"); } }
		internal static char* kCSourcePassAudioDataByReferencePropertyName { get { return SourceKey("PassAudioDataByReference"); } }
		internal static char* kCSourcePassRawAncillaryDataPropertyName { get { return SourceKey("PassRawAncillaryData"); } }
		internal static char* kCSourcePassVideoDataByReferencePropertyName { get { return SourceKey("PassVideoDataByReference"); } }
		internal static char* kCSourcePortNumberPropertyName { get { return SourceKey("PortNumber"); } }
		internal static char* kCSourceProgramNumberPropertyName { get { return SourceKey("ProgramNumber"); } }
		internal static char* kCSourceRandomMetadataPropertyName { get { return SourceKey("RandomMetadata"); } }
		internal static char* kCSourceReadDelayPropertyName { get { return SourceKey("ReadDelay"); } }
		internal static char* kCSourceReaderAttachedPropertyName { get { return SourceKey("ReaderAttached"); } }
		internal static char* kCSourceResolutionPropertyName { get { return SourceKey("Resolution"); } }
		internal static char* kCSourceRtmpAudioDataRatePropertyName { get { return SourceKey("RtmpAudioDataRate"); } }
		internal static char* kCSourceRtmpAudioFormatPropertyName { get { return SourceKey("RtmpAudioFormat"); } }
		internal static char* kCSourceRtmpAudioNumberOfChannelsPropertyName { get { return SourceKey("RtmpAudioNumberOfChannels"); } }
		internal static char* kCSourceRtmpAudioNumberOfChannelsNumberPropertyName { get { return SourceKey("RtmpAudioNumberOfChannelsNumber"); } }
		internal static char* kCSourceRtmpAudioSampleRatePropertyName { get { return SourceKey("RtmpAudioSampleRate"); } }
		internal static char* kCSourceRtmpSocketInfoPropertyName { get { return SourceKey("RtmpSocketInfo"); } }
		internal static char* kCSourceRtmpStreamPositionPropertyName { get { return SourceKey("RtmpStreamPosition"); } }
		internal static char* kCSourceRtmpVideoDataRatePropertyName { get { return SourceKey("RtmpVideoDataRate"); } }
		internal static char* kCSourceRtmpVideoFormatPropertyName { get { return SourceKey("RtmpVideoFormat"); } }
		internal static char* kCSourceRtmpVideoFrameDurationPropertyName { get { return SourceKey("RtmpVideoFrameDuration"); } }
		internal static char* kCSourceRtmpVideoFrameRateNumberPropertyName { get { return SourceKey("RtmpVideoFrameRateNumber"); } }
		internal static char* kCSourceRtmpVideoHeightPropertyName { get { return SourceKey("RtmpVideoHeight"); } }
		internal static char* kCSourceRtmpVideoResolutionNumberPropertyName { get { return SourceKey("RtmpVideoResolutionNumber"); } }
		internal static char* kCSourceRtmpVideoTimeScalePropertyName { get { return SourceKey("RtmpVideoTimeScale"); } }
		internal static char* kCSourceRtmpVideoWidthPropertyName { get { return SourceKey("RtmpVideoWidth"); } }
		internal static char* kCSourceSdiLineOffsetPropertyName { get { return SourceKey("SdiLineOffset"); } }
		internal static char* kCSourceSimulateRs422DevicePropertyName { get { return SourceKey("SimulateRs422Device"); } }
		internal static char* kCSourceSlateVideoFrameRateNumberPropertyName { get { return SourceKey("SlateVideoFrameRateNumber"); } }
		internal static char* kCSourceSlateVideoResolutionNumberPropertyName { get { return SourceKey("SlateVideoResolutionNumber"); } }
		internal static char* kCSourceSourceEnableAlphaPropertyName { get { return SourceKey("SourceEnableAlpha"); } }
		internal static char* kCSourceSourceExcludeBlackSampleFlagPropertyName { get { return SourceKey("SourceExcludeBlackSampleFlag"); } }
		internal static char* kCSourceSourceFadeToBlackSampleFlagPropertyName { get { return SourceKey("SourceFadeToBlackSampleFlag"); } }
		internal static char* kCSourceSourceFileNamePropertyName { get { return SourceKey("SourceFileName"); } }
		internal static char* kCSourceSourceRepeatFlagPropertyName { get { return SourceKey("SourceRepeatFlag"); } }
		internal static char* kCSourceStreamDumpPropertyName { get { return SourceKey("StreamDump"); } }
		internal static char* kCSourceTimeCodeSourcePropertyName { get { return SourceKey("TimeCodeSource"); } }
		internal static char* kCSourceTsOverRtpPropertyName { get { return SourceKey("TsOverRtp"); } }
		internal static char* kCSourceUseInverseTelecinePropertyName { get { return SourceKey("UseInverseTelecine"); } }
		internal static char* kCSourceUseTenBitVideoPropertyName { get { return SourceKey("UseTenBitVideo"); } }
		internal static char* kCSourceUsesTransportStreamTcpProtocolPropertyName { get { return SourceKey("UsesTransportStreamTcpProtocol"); } }
		internal static char* kCSourceVideoCaptureChannelIndexPropertyName { get { return SourceKey("VideoCaptureChannelIndex"); } }
		internal static char* kCSourceVideoFormatPropertyName { get { return SourceKey("VideoFormat"); } }
		internal static char* kCSourceVideoFramesReadPropertyName { get { return SourceKey("VideoFramesRead"); } }
		internal static char* kCSourceVideoFramesWrittenPropertyName { get { return SourceKey("VideoFramesWritten"); } }
		internal static char* kCSourceVideoPlaybackChannelIndexPropertyName { get { return SourceKey("VideoPlaybackChannelIndex"); } }
		internal static char* kCSourceVideoSourceIndexPropertyName { get { return SourceKey("VideoSourceIndex"); } }
		internal static char* kCSourceVideoSourceTypePropertyName { get { return SourceKey("VideoSourceType"); } }
		internal static char* kCSourceVideoTestPatternNumberPropertyName { get { return SourceKey("VideoTestPatternNumber"); } }
	
		internal const uint DeviceMessageType = 0x39504E20;		// '9PN '

		/// <summary>
		/// Opening a capture channel, a slate, a container or a network stream as a source is not
		/// rebuilt: no channel of any type is there, so creation fails (null).
		/// </summary>
		internal static CSourceReader* CSourceReaderNew(uint type, int channelIndex) { return null; }

		internal static CSourceWriter* CSourceWriterNew(uint type, int channelIndex, int numReaders) { return null; }

		/// <summary>
		/// No SDI board is there, so its inputs are not known to be synchronous.
		/// </summary>
		internal static bool SdiInputsAreSynchronous(int boardIndex) { return false; }

		/// <summary>
		/// A deck message: a new stand-in object holding one reference. Sending it to a deck is not
		/// rebuilt.
		/// </summary>
		internal static CSony9PinDeviceMessage* Sony9PinPlayDeviceMessage() { return (CSony9PinDeviceMessage*)NativeMethods.CreateObject(DeviceMessageType, 0); }

		internal static CSony9PinDeviceMessage* Sony9PinStopDeviceMessage() { return (CSony9PinDeviceMessage*)NativeMethods.CreateObject(DeviceMessageType, 0); }

		internal static void DibCommonIncRef(CObject* @object) { NativeMethods.AddReference(@object); }

		internal static void* DibCommonNew(ulong size) { return NativeMethods.OperatorNew(size); }

		// The variant calls of the source converters (stubs/Variant.cs).
		internal static CVariant* PtrToCVariant(CVariant* variant, void* value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* BoolToCVariant(CVariant* variant, bool value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Int8ToCVariant(CVariant* variant, sbyte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* UInt8ToCVariant(CVariant* variant, byte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Int16ToCVariant(CVariant* variant, short value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* UInt16ToCVariant(CVariant* variant, ushort value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Int32ToCVariant(CVariant* variant, int value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* UInt32ToCVariant(CVariant* variant, uint value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Int64ToCVariant(CVariant* variant, long value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* UInt64ToCVariant(CVariant* variant, ulong value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* FloatToCVariant(CVariant* variant, float value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* DoubleToCVariant(CVariant* variant, double value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static bool CVariantToBool(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static sbyte CVariantToInt8(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static byte CVariantToUInt8(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
		internal static short CVariantToInt16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static ushort CVariantToUInt16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static int CVariantToInt32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static uint CVariantToUInt32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static long CVariantToInt64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static ulong CVariantToUInt64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static float CVariantToFloat(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static double CVariantToDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
	}

	internal static unsafe class CObject_dib_CObjectStar
	{
		internal static void AddReference(CObject* @object) { NativeMethods.AddReference(@object); }
	}
}
