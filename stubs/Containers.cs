/*
 * Stand-in for the native Dib engine: container contexts, packaging and encryption. Directory and
 * AAF writer contexts are reference-counted stand-in objects that are created, held and released
 * for real; probing or muxing a container, segmenting or encrypting a package are not rebuilt. The
 * variant calls of the encryption converters read and write variants as stubs/Variant.cs does. The
 * property keys follow the "Obratia.Shared.<kind>.<name>" pattern of the keys written in managed
 * code, one for each getter.
 */
using Obratia.Dib;

namespace Obratia.Dib
{
	internal static unsafe partial class DibManaged
	{
		/// <summary>
		/// A context over several directories: a new stand-in object holding one reference.
		/// </summary>
		internal static CContainerMultiDirectoryContext* ContainerMultiDirectoryContextCreate()
		{
			return (CContainerMultiDirectoryContext*)NativeMethods.CreateObject(NativeMethods.ContainerContextType, 0);
		}
	}

	public partial struct CAafContainerWriterContext
	{
		/// <summary>
		/// An AAF writer context over the AAF and MXF directory contexts: a new stand-in object
		/// holding one reference and a reference to each context; none without both contexts.
		/// Writing the AAF file is not rebuilt.
		/// </summary>
		internal static unsafe CAafContainerWriterContext* Create(CContainerDirectoryContext* aafContext, CContainerDirectoryContext* mxfContext)
		{
			if (aafContext == null || mxfContext == null)
			{
				return null;
			}
			CObject* context = NativeMethods.CreateObject(NativeMethods.ContainerContextType, 0);
			NativeMethods.AddReference((CObject*)aafContext);
			NativeMethods.AddReference((CObject*)mxfContext);
			NativeMethods.Hold(context, (CObject*)aafContext);
			NativeMethods.Hold(context, (CObject*)mxfContext);
			return (CAafContainerWriterContext*)context;
		}
	}

	/// <summary>
	/// The variant readers of the encryption and package container converters (stubs/Variant.cs);
	/// their create is in stubs/PropertiesExtensions.cs.
	/// </summary>
	public partial struct CVariant
	{
		internal unsafe short getInt16() { fixed (CVariant* self = &this) return Module1.CVariant_ToShort(self); }
		internal unsafe ushort getUInt16() { fixed (CVariant* self = &this) return Module1.CVariant_ToUShort(self); }
		internal unsafe int getInt32() { fixed (CVariant* self = &this) return Module1.CVariant_ToInt(self); }
		internal unsafe uint getUInt32() { fixed (CVariant* self = &this) return Module1.CVariant_ToUInt(self); }
		internal unsafe long getInt64() { fixed (CVariant* self = &this) return Module1.CVariant_ToLong(self); }
		internal unsafe ulong getUInt64() { fixed (CVariant* self = &this) return Module1.CVariant_ToULong(self); }
		internal unsafe sbyte getChar() { fixed (CVariant* self = &this) return Module1.CVariant_ToChar(self); }
		internal unsafe double getDouble() { fixed (CVariant* self = &this) return Module1.CVariant_ToDouble(self); }
		internal unsafe float getFloat() { fixed (CVariant* self = &this) return Module1.CVariant_ToFloat(self); }
		internal unsafe bool getBool() { fixed (CVariant* self = &this) return Module1.CVariant_ToBool(self); }
		internal unsafe byte getByte() { fixed (CVariant* self = &this) return Module1.CVariant_ToByte(self); }
	}

	/// <summary>
	/// The variant calls of EncryptionKeyVariantBase: create and delete are the C++ allocation,
	/// init builds a variant of the value's type in allocated memory.
	/// </summary>
	internal static unsafe class DibInterop
	{
		internal static void* DibCreateVariant(ulong size) { return Module1.operator_new(size); }
		internal static void DibDeleteVariant(CVariant* variant) { Module1.operator_delete(variant); }

		internal static CVariant* DibInitVariant<T>(CVariant* variant, T value, CVariant.VariantType type)
		{
			switch ((object)value)
			{
				case bool v: return Module1.CVariant_CVariant(variant, v, type);
				case sbyte v: return Module1.CVariant_CVariant(variant, v, type);
				case byte v: return Module1.CVariant_CVariant(variant, v, type);
				case short v: return Module1.CVariant_CVariant(variant, v, type);
				case ushort v: return Module1.CVariant_CVariant(variant, v, type);
				case int v: return Module1.CVariant_CVariant(variant, v, type);
				case uint v: return Module1.CVariant_CVariant(variant, v, type);
				case long v: return Module1.CVariant_CVariant(variant, v, type);
				case ulong v: return Module1.CVariant_CVariant(variant, v, type);
				case float v: return Module1.CVariant_CVariant(variant, v, type);
				case double v: return Module1.CVariant_CVariant(variant, v, type);
				case System.IntPtr v: return Module1.CVariant_CVariant(variant, (void*)v, type);
				default: return Module1.CVariant_CVariant(variant, (object)value, type);
			}
		}

		internal static short DibVariantToInt16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static ushort DibVariantToUint16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static int DibVariantToInt32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static uint DibVariantToUint32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static long DibVariantToInt64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static ulong DibVariantToUint64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static sbyte DibVariantToChar(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static double DibVariantToDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
		internal static float DibVariantToFloat(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static bool DibVariantToBool(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static byte DibVariantToByte(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
	}
}

namespace Obratia.Dib.Package
{
	internal static unsafe partial class DibCall
	{
		/// <summary>
		/// The language of package metadata comes from parsing the package, which is not rebuilt:
		/// none is known (0).
		/// </summary>
		internal static ushort Package_Metadata_getLanguage(CPackageMetadata* metadata) { return 0; }
	}
}

namespace Dib
{
	internal static unsafe partial class ManzanitaApi
	{
		static char* Key(string kind, string name) { return NativeMethods.ConstantChars("Obratia.Shared." + kind + "." + name); }

		internal static char* ZDibContainerAttrib_Property_AafAncillaryDataType() { return Key("Container", "AafAncillaryDataType"); }
		internal static char* ZDibContainerAttrib_Property_AafAvidProjectName() { return Key("Container", "AafAvidProjectName"); }
		internal static char* ZDibContainerAttrib_Property_AafFrameChaseUpdateInterval() { return Key("Container", "AafFrameChaseUpdateInterval"); }
		internal static char* ZDibContainerAttrib_Property_AafIsisMxfStorageFolder() { return Key("Container", "AafIsisMxfStorageFolder"); }
		internal static char* ZDibContainerAttrib_Property_AafMasterMobId() { return Key("Container", "AafMasterMobId"); }
		internal static char* ZDibContainerAttrib_Property_AafTapeName() { return Key("Container", "AafTapeName"); }
		internal static char* ZDibContainerAttrib_Property_AafTapeSourcePackage() { return Key("Container", "AafTapeSourcePackage"); }
		internal static char* ZDibContainerAttrib_Property_CreateIndex() { return Key("Container", "CreateIndex"); }
		internal static char* ZDibContainerAttrib_Property_DashMpeg4AbsFragmentBaseDecodeTime() { return Key("Container", "DashMpeg4AbsFragmentBaseDecodeTime"); }
		internal static char* ZDibContainerAttrib_Property_DashMpeg4AddInitializationSegment() { return Key("Container", "DashMpeg4AddInitializationSegment"); }
		internal static char* ZDibContainerAttrib_Property_DashMpeg4DateTimeOffset() { return Key("Container", "DashMpeg4DateTimeOffset"); }
		internal static char* ZDibContainerAttrib_Property_DashMpeg4DvbProfile() { return Key("Container", "DashMpeg4DvbProfile"); }
		internal static char* ZDibContainerAttrib_Property_DashMpeg4UpdateRunOffset() { return Key("Container", "DashMpeg4UpdateRunOffset"); }
		internal static char* ZDibContainerAttrib_Property_DashMpeg4UseMoofRelativeAddressing() { return Key("Container", "DashMpeg4UseMoofRelativeAddressing"); }
		internal static char* ZDibContainerAttrib_Property_DashUseFixedSegmentDuration() { return Key("Container", "DashUseFixedSegmentDuration"); }
		internal static char* ZDibContainerAttrib_Property_DecodeMode() { return Key("Container", "DecodeMode"); }
		internal static char* ZDibContainerAttrib_Property_DirectShowAlwaysUseVirtualFlip() { return Key("Container", "DirectShowAlwaysUseVirtualFlip"); }
		internal static char* ZDibContainerAttrib_Property_DirectShowForceDecoder() { return Key("Container", "DirectShowForceDecoder"); }
		internal static char* ZDibContainerAttrib_Property_EdlUseSOM() { return Key("Container", "EdlUseSOM"); }
		internal static char* ZDibContainerAttrib_Property_FallbackFolder() { return Key("Container", "FallbackFolder"); }
		internal static char* ZDibContainerAttrib_Property_ImageFilePattern() { return Key("Container", "ImageFilePattern"); }
		internal static char* ZDibContainerAttrib_Property_ImageFrameDuration() { return Key("Container", "ImageFrameDuration"); }
		internal static char* ZDibContainerAttrib_Property_ImageFrames() { return Key("Container", "ImageFrames"); }
		internal static char* ZDibContainerAttrib_Property_ImageTimeScale() { return Key("Container", "ImageTimeScale"); }
		internal static char* ZDibContainerAttrib_Property_IndexContainers() { return Key("Container", "IndexContainers"); }
		internal static char* ZDibContainerAttrib_Property_IndexFromVideoMetadata() { return Key("Container", "IndexFromVideoMetadata"); }
		internal static char* ZDibContainerAttrib_Property_IndexVideoDuration() { return Key("Container", "IndexVideoDuration"); }
		internal static char* ZDibContainerAttrib_Property_IsRenamable() { return Key("Container", "IsRenamable"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaAudioQueueSize() { return Key("Container", "ManzanitaAudioQueueSize"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaConfigFile() { return Key("Container", "ManzanitaConfigFile"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaEnable2Pass() { return Key("Container", "ManzanitaEnable2Pass"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaErrorBehavior() { return Key("Container", "ManzanitaErrorBehavior"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaErrorThreshold() { return Key("Container", "ManzanitaErrorThreshold"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaGenerateConfigFile() { return Key("Container", "ManzanitaGenerateConfigFile"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaNullStreamPid() { return Key("Container", "ManzanitaNullStreamPid"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaNullStreamRate() { return Key("Container", "ManzanitaNullStreamRate"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaScte35File() { return Key("Container", "ManzanitaScte35File"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaScte35Pid() { return Key("Container", "ManzanitaScte35Pid"); }
		internal static char* ZDibContainerAttrib_Property_ManzanitaTreatUnderflowsAsErrors() { return Key("Container", "ManzanitaTreatUnderflowsAsErrors"); }
		internal static char* ZDibContainerAttrib_Property_MovAlbum() { return Key("Container", "MovAlbum"); }
		internal static char* ZDibContainerAttrib_Property_MovArtist() { return Key("Container", "MovArtist"); }
		internal static char* ZDibContainerAttrib_Property_MovArtwork() { return Key("Container", "MovArtwork"); }
		internal static char* ZDibContainerAttrib_Property_MovAuthor() { return Key("Container", "MovAuthor"); }
		internal static char* ZDibContainerAttrib_Property_MovCaptionType() { return Key("Container", "MovCaptionType"); }
		internal static char* ZDibContainerAttrib_Property_MovClapMode() { return Key("Container", "MovClapMode"); }
		internal static char* ZDibContainerAttrib_Property_MovComment() { return Key("Container", "MovComment"); }
		internal static char* ZDibContainerAttrib_Property_MovCopyright() { return Key("Container", "MovCopyright"); }
		internal static char* ZDibContainerAttrib_Property_MovCreationDate() { return Key("Container", "MovCreationDate"); }
		internal static char* ZDibContainerAttrib_Property_MovDataCompression() { return Key("Container", "MovDataCompression"); }
		internal static char* ZDibContainerAttrib_Property_MovDirector() { return Key("Container", "MovDirector"); }
		internal static char* ZDibContainerAttrib_Property_MovGenre() { return Key("Container", "MovGenre"); }
		internal static char* ZDibContainerAttrib_Property_MovInformation() { return Key("Container", "MovInformation"); }
		internal static char* ZDibContainerAttrib_Property_MovKeywords() { return Key("Container", "MovKeywords"); }
		internal static char* ZDibContainerAttrib_Property_MovLocation() { return Key("Container", "MovLocation"); }
		internal static char* ZDibContainerAttrib_Property_MovProducer() { return Key("Container", "MovProducer"); }
		internal static char* ZDibContainerAttrib_Property_MovPublisher() { return Key("Container", "MovPublisher"); }
		internal static char* ZDibContainerAttrib_Property_MovSoftware() { return Key("Container", "MovSoftware"); }
		internal static char* ZDibContainerAttrib_Property_MovTaptMode() { return Key("Container", "MovTaptMode"); }
		internal static char* ZDibContainerAttrib_Property_MovTimeCodeDropFrame() { return Key("Container", "MovTimeCodeDropFrame"); }
		internal static char* ZDibContainerAttrib_Property_MovTimeCodeMode() { return Key("Container", "MovTimeCodeMode"); }
		internal static char* ZDibContainerAttrib_Property_MovTimeCodeSource() { return Key("Container", "MovTimeCodeSource"); }
		internal static char* ZDibContainerAttrib_Property_MovTitle() { return Key("Container", "MovTitle"); }
		internal static char* ZDibContainerAttrib_Property_MovUserCollection() { return Key("Container", "MovUserCollection"); }
		internal static char* ZDibContainerAttrib_Property_MovUserRating() { return Key("Container", "MovUserRating"); }
		internal static char* ZDibContainerAttrib_Property_MovVideoSampleDescriptionIndex() { return Key("Container", "MovVideoSampleDescriptionIndex"); }
		internal static char* ZDibContainerAttrib_Property_MovYear() { return Key("Container", "MovYear"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAlignAudioPesPackets() { return Key("Container", "Mpeg2TransportAlignAudioPesPackets"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAlignVideoPesPackets() { return Key("Container", "Mpeg2TransportAlignVideoPesPackets"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioAccessUnitsPerPesPacket() { return Key("Container", "Mpeg2TransportAudioAccessUnitsPerPesPacket"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioBitrate() { return Key("Container", "Mpeg2TransportAudioBitrate"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor1() { return Key("Container", "Mpeg2TransportAudioDescriptor1"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor2() { return Key("Container", "Mpeg2TransportAudioDescriptor2"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor3() { return Key("Container", "Mpeg2TransportAudioDescriptor3"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor4() { return Key("Container", "Mpeg2TransportAudioDescriptor4"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioDescriptor5() { return Key("Container", "Mpeg2TransportAudioDescriptor5"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioFragmentationDuration() { return Key("Container", "Mpeg2TransportAudioFragmentationDuration"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportAudioPMTOrder() { return Key("Container", "Mpeg2TransportAudioPMTOrder"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportCPBSizeFromHRD() { return Key("Container", "Mpeg2TransportCPBSizeFromHRD"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportInsertPacketTimestamp() { return Key("Container", "Mpeg2TransportInsertPacketTimestamp"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportNoEmptyAdaptationFields() { return Key("Container", "Mpeg2TransportNoEmptyAdaptationFields"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportNotLowDelay() { return Key("Container", "Mpeg2TransportNotLowDelay"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPacketTimestampLittleEndian() { return Key("Container", "Mpeg2TransportPacketTimestampLittleEndian"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPacketTimestampPrecedesPacket() { return Key("Container", "Mpeg2TransportPacketTimestampPrecedesPacket"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPacketTimestampSizeBits() { return Key("Container", "Mpeg2TransportPacketTimestampSizeBits"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPacketTimestampSizeBytes() { return Key("Container", "Mpeg2TransportPacketTimestampSizeBytes"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPatRepetitionRate() { return Key("Container", "Mpeg2TransportPatRepetitionRate"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPatVersion() { return Key("Container", "Mpeg2TransportPatVersion"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPcrOffset() { return Key("Container", "Mpeg2TransportPcrOffset"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPcrOnEveryPesHeader() { return Key("Container", "Mpeg2TransportPcrOnEveryPesHeader"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportPmtRepetitionRate() { return Key("Container", "Mpeg2TransportPmtRepetitionRate"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportQuadByteAlignment() { return Key("Container", "Mpeg2TransportQuadByteAlignment"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportRandomAccessIndicator() { return Key("Container", "Mpeg2TransportRandomAccessIndicator"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamDvbAc3Descriptor() { return Key("Container", "Mpeg2TransportStreamDvbAc3Descriptor"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamEnablePrivateData() { return Key("Container", "Mpeg2TransportStreamEnablePrivateData"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamHeadroom() { return Key("Container", "Mpeg2TransportStreamHeadroom"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamId() { return Key("Container", "Mpeg2TransportStreamId"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamInitialPts() { return Key("Container", "Mpeg2TransportStreamInitialPts"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamInsertDvbAu() { return Key("Container", "Mpeg2TransportStreamInsertDvbAu"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamPcrPer() { return Key("Container", "Mpeg2TransportStreamPcrPer"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamPcrPid() { return Key("Container", "Mpeg2TransportStreamPcrPid"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamPid() { return Key("Container", "Mpeg2TransportStreamPid"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamPmtPatOnce() { return Key("Container", "Mpeg2TransportStreamPmtPatOnce"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamPmtPid() { return Key("Container", "Mpeg2TransportStreamPmtPid"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamProgramNumber() { return Key("Container", "Mpeg2TransportStreamProgramNumber"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamPsiPeriod() { return Key("Container", "Mpeg2TransportStreamPsiPeriod"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportStreamRate() { return Key("Container", "Mpeg2TransportStreamRate"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportUseAtscBufferModel() { return Key("Container", "Mpeg2TransportUseAtscBufferModel"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportVariableBitrate() { return Key("Container", "Mpeg2TransportVariableBitrate"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportVideoBitrate() { return Key("Container", "Mpeg2TransportVideoBitrate"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor1() { return Key("Container", "Mpeg2TransportVideoDescriptor1"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor2() { return Key("Container", "Mpeg2TransportVideoDescriptor2"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor3() { return Key("Container", "Mpeg2TransportVideoDescriptor3"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor4() { return Key("Container", "Mpeg2TransportVideoDescriptor4"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportVideoDescriptor5() { return Key("Container", "Mpeg2TransportVideoDescriptor5"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg2TransportVideoPMTOrder() { return Key("Container", "Mpeg2TransportVideoPMTOrder"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg4AncillaryDataType() { return Key("Container", "Mpeg4AncillaryDataType"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg4FastStart() { return Key("Container", "Mpeg4FastStart"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg4FreeBoxSize() { return Key("Container", "Mpeg4FreeBoxSize"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg4MdatExtendedSize() { return Key("Container", "Mpeg4MdatExtendedSize"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg4SuppressEditList() { return Key("Container", "Mpeg4SuppressEditList"); }
		internal static char* ZDibContainerAttrib_Property_Mpeg4TrimAudio() { return Key("Container", "Mpeg4TrimAudio"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03Identifier() { return Key("Container", "MxfAS03Identifier"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03IdentifierKind() { return Key("Container", "MxfAS03IdentifierKind"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03IntendedAfd() { return Key("Container", "MxfAS03IntendedAfd"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03NielsenStreamIdentifier() { return Key("Container", "MxfAS03NielsenStreamIdentifier"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03NolaCode() { return Key("Container", "MxfAS03NolaCode"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03Rating() { return Key("Container", "MxfAS03Rating"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03ShimName() { return Key("Container", "MxfAS03ShimName"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03SignalStandard() { return Key("Container", "MxfAS03SignalStandard"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS03SlateTitle() { return Key("Container", "MxfAS03SlateTitle"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10CommonSpanningId() { return Key("Container", "MxfAS10CommonSpanningId"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10CumulativeDuration() { return Key("Container", "MxfAS10CumulativeDuration"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10LocationDescription() { return Key("Container", "MxfAS10LocationDescription"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10MainTitle() { return Key("Container", "MxfAS10MainTitle"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10OrganizationName() { return Key("Container", "MxfAS10OrganizationName"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10PersonName() { return Key("Container", "MxfAS10PersonName"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10ShimName() { return Key("Container", "MxfAS10ShimName"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10SpanningNumber() { return Key("Container", "MxfAS10SpanningNumber"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10SubTitle() { return Key("Container", "MxfAS10SubTitle"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10TitleDescription() { return Key("Container", "MxfAS10TitleDescription"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS10Type() { return Key("Container", "MxfAS10Type"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS11UkDppProgramme() { return Key("Container", "MxfAS11UkDppProgramme"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdAdvertiser() { return Key("Container", "MxfAS12AdIdAdvertiser"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdAgencyOfficeLocation() { return Key("Container", "MxfAS12AdIdAgencyOfficeLocation"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdBrand() { return Key("Container", "MxfAS12AdIdBrand"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdCode() { return Key("Container", "MxfAS12AdIdCode"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdLength() { return Key("Container", "MxfAS12AdIdLength"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdMedium() { return Key("Container", "MxfAS12AdIdMedium"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdParent() { return Key("Container", "MxfAS12AdIdParent"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdPrefix() { return Key("Container", "MxfAS12AdIdPrefix"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdProduct() { return Key("Container", "MxfAS12AdIdProduct"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdSdFlag() { return Key("Container", "MxfAS12AdIdSdFlag"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12AdIdTitle() { return Key("Container", "MxfAS12AdIdTitle"); }
		internal static char* ZDibContainerAttrib_Property_MxfAS12ShimName() { return Key("Container", "MxfAS12ShimName"); }
		internal static char* ZDibContainerAttrib_Property_MxfAncillaryDataType() { return Key("Container", "MxfAncillaryDataType"); }
		internal static char* ZDibContainerAttrib_Property_MxfCompanyName() { return Key("Container", "MxfCompanyName"); }
		internal static char* ZDibContainerAttrib_Property_MxfDataContainer() { return Key("Container", "MxfDataContainer"); }
		internal static char* ZDibContainerAttrib_Property_MxfOp1aPartitionDuration() { return Key("Container", "MxfOp1aPartitionDuration"); }
		internal static char* ZDibContainerAttrib_Property_MxfOp1aPartitionStrategy() { return Key("Container", "MxfOp1aPartitionStrategy"); }
		internal static char* ZDibContainerAttrib_Property_MxfPlatform() { return Key("Container", "MxfPlatform"); }
		internal static char* ZDibContainerAttrib_Property_MxfProductName() { return Key("Container", "MxfProductName"); }
		internal static char* ZDibContainerAttrib_Property_MxfTapeName() { return Key("Container", "MxfTapeName"); }
		internal static char* ZDibContainerAttrib_Property_MxfVersion() { return Key("Container", "MxfVersion"); }
		internal static char* ZDibContainerAttrib_Property_OpenMovDelayWriteMovie() { return Key("Container", "OpenMovDelayWriteMovie"); }
		internal static char* ZDibContainerAttrib_Property_ProcessingMode() { return Key("Container", "ProcessingMode"); }
		internal static char* ZDibContainerAttrib_Property_QueueSize() { return Key("Container", "QueueSize"); }
		internal static char* ZDibContainerAttrib_Property_ReadTimeout() { return Key("Container", "ReadTimeout"); }
		internal static char* ZDibContainerAttrib_Property_ReferenceMode() { return Key("Container", "ReferenceMode"); }
		internal static char* ZDibContainerAttrib_Property_StlDropFrame() { return Key("Container", "StlDropFrame"); }
		internal static char* ZDibContainerAttrib_Property_TifoData() { return Key("Container", "TifoData"); }
		internal static char* ZDibContainerAttrib_Property_TifoIngnoreMarkinMarkout() { return Key("Container", "TifoIngnoreMarkinMarkout"); }
		internal static char* ZDibContainerAttrib_Property_TifoVersion() { return Key("Container", "TifoVersion"); }
		internal static char* ZDibContainerAttrib_Property_TimeCode() { return Key("Container", "TimeCode"); }
		internal static char* ZDibContainerAttrib_Property_WavCodingHistory() { return Key("Container", "WavCodingHistory"); }
		internal static char* ZDibContainerAttrib_Property_WavDescription() { return Key("Container", "WavDescription"); }
		internal static char* ZDibContainerAttrib_Property_WavOriginationDate() { return Key("Container", "WavOriginationDate"); }
		internal static char* ZDibContainerAttrib_Property_WavOriginationTime() { return Key("Container", "WavOriginationTime"); }
		internal static char* ZDibContainerAttrib_Property_WavOriginator() { return Key("Container", "WavOriginator"); }
		internal static char* ZDibContainerAttrib_Property_WavOriginatorReference() { return Key("Container", "WavOriginatorReference"); }
		internal static char* ZDibContainerAttrib_Property_WavTimeReference() { return Key("Container", "WavTimeReference"); }
		internal static char* ZDibContainerAttrib_Property_WavUmid() { return Key("Container", "WavUmid"); }
		internal static char* ZDibImageContainerReader_Property_Frames() { return Key("ImageContainerReader", "Frames"); }
		internal static char* ZDibImageContainerReader_Property_Mpeg4AncillaryDataType() { return Key("ImageContainerReader", "Mpeg4AncillaryDataType"); }
		internal static char* ZDibImageContainerReader_Property_TimeScale() { return Key("ImageContainerReader", "TimeScale"); }
	}
}

partial class Module1
{
	static unsafe char* PackageKey(string kind, string name) { return NativeMethods.ConstantChars("Obratia.Shared." + kind + "." + name); }

	internal static unsafe char* PackageProperty_CmafContainer_getAdaptationSetC608Accessibility() { return PackageKey("CmafContainer", "AdaptationSetC608Accessibility"); }
	internal static unsafe char* PackageProperty_CmafContainer_getAdaptationSetC708Accessibility() { return PackageKey("CmafContainer", "AdaptationSetC708Accessibility"); }
	internal static unsafe char* PackageProperty_CmafContainer_getAdaptationSetGroup() { return PackageKey("CmafContainer", "AdaptationSetGroup"); }
	internal static unsafe char* PackageProperty_CmafContainer_getDvbProfile() { return PackageKey("CmafContainer", "DvbProfile"); }
	internal static unsafe char* PackageProperty_CmafContainer_getOutputAudioToLanguageSubfolder() { return PackageKey("CmafContainer", "OutputAudioToLanguageSubfolder"); }
	internal static unsafe char* PackageProperty_CmafContainer_getOutputSingleFile() { return PackageKey("CmafContainer", "OutputSingleFile"); }
	internal static unsafe char* PackageProperty_CmafContainer_getPlaylistWindow() { return PackageKey("CmafContainer", "PlaylistWindow"); }
	internal static unsafe char* PackageProperty_CmafContainer_getProfile() { return PackageKey("CmafContainer", "Profile"); }
	internal static unsafe char* PackageProperty_CmafContainer_getScte35EventStream() { return PackageKey("CmafContainer", "Scte35EventStream"); }
	internal static unsafe char* PackageProperty_CmafContainer_getSegmentDirRolloverThreshold() { return PackageKey("CmafContainer", "SegmentDirRolloverThreshold"); }
	internal static unsafe char* PackageProperty_CmafPackage_getMinimumBufferTime() { return PackageKey("CmafPackage", "MinimumBufferTime"); }
	internal static unsafe char* PackageProperty_CmafPackage_getMinimumUpdatePeriod() { return PackageKey("CmafPackage", "MinimumUpdatePeriod"); }
	internal static unsafe char* PackageProperty_CmafPackage_getSegmentsDescriptionMethod() { return PackageKey("CmafPackage", "SegmentsDescriptionMethod"); }
	internal static unsafe char* PackageProperty_DashContainer_getAdaptationSetC608Accessibility() { return PackageKey("DashContainer", "AdaptationSetC608Accessibility"); }
	internal static unsafe char* PackageProperty_DashContainer_getAdaptationSetC708Accessibility() { return PackageKey("DashContainer", "AdaptationSetC708Accessibility"); }
	internal static unsafe char* PackageProperty_DashContainer_getAdaptationSetGroup() { return PackageKey("DashContainer", "AdaptationSetGroup"); }
	internal static unsafe char* PackageProperty_DashContainer_getDvbProfile() { return PackageKey("DashContainer", "DvbProfile"); }
	internal static unsafe char* PackageProperty_DashContainer_getOutputAudioToLanguageSubfolder() { return PackageKey("DashContainer", "OutputAudioToLanguageSubfolder"); }
	internal static unsafe char* PackageProperty_DashContainer_getOutputSingleFile() { return PackageKey("DashContainer", "OutputSingleFile"); }
	internal static unsafe char* PackageProperty_DashContainer_getPlaylistWindow() { return PackageKey("DashContainer", "PlaylistWindow"); }
	internal static unsafe char* PackageProperty_DashContainer_getProfile() { return PackageKey("DashContainer", "Profile"); }
	internal static unsafe char* PackageProperty_DashContainer_getScte35EventStream() { return PackageKey("DashContainer", "Scte35EventStream"); }
	internal static unsafe char* PackageProperty_DashContainer_getSegmentDirRolloverThreshold() { return PackageKey("DashContainer", "SegmentDirRolloverThreshold"); }
	internal static unsafe char* PackageProperty_DashPackage_getMinimumBufferTime() { return PackageKey("DashPackage", "MinimumBufferTime"); }
	internal static unsafe char* PackageProperty_DashPackage_getMinimumUpdatePeriod() { return PackageKey("DashPackage", "MinimumUpdatePeriod"); }
	internal static unsafe char* PackageProperty_DashPackage_getSegmentsDescriptionMethod() { return PackageKey("DashPackage", "SegmentsDescriptionMethod"); }
	internal static unsafe char* PackageProperty_HlsAudioContainer_getPicture() { return PackageKey("HlsAudioContainer", "Picture"); }
	internal static unsafe char* PackageProperty_HlsAudioContainer_getPictureMimeType() { return PackageKey("HlsAudioContainer", "PictureMimeType"); }
	internal static unsafe char* PackageProperty_HlsContainer_getFloatingPointDuration() { return PackageKey("HlsContainer", "FloatingPointDuration"); }
	internal static unsafe char* PackageProperty_HlsContainer_getOutputSingleFile() { return PackageKey("HlsContainer", "OutputSingleFile"); }
	internal static unsafe char* PackageProperty_HlsContainer_getPlaylistName() { return PackageKey("HlsContainer", "PlaylistName"); }
	internal static unsafe char* PackageProperty_HlsContainer_getPlaylistType() { return PackageKey("HlsContainer", "PlaylistType"); }
	internal static unsafe char* PackageProperty_HlsContainer_getPlaylistWindow() { return PackageKey("HlsContainer", "PlaylistWindow"); }
	internal static unsafe char* PackageProperty_HlsContainer_getScte35DateRange() { return PackageKey("HlsContainer", "Scte35DateRange"); }
	internal static unsafe char* PackageProperty_HlsContainer_getSegmentDirRolloverThreshold() { return PackageKey("HlsContainer", "SegmentDirRolloverThreshold"); }
	internal static unsafe char* PackageProperty_HlsContainer_getStartOnKeyFrame() { return PackageKey("HlsContainer", "StartOnKeyFrame"); }
	internal static unsafe char* PackageProperty_HlsContainer_getSuppressCryptKeyFile() { return PackageKey("HlsContainer", "SuppressCryptKeyFile"); }
	internal static unsafe char* PackageProperty_HlsEncryption_getEncryptionMethod() { return PackageKey("HlsEncryption", "EncryptionMethod"); }
	internal static unsafe char* PackageProperty_HlsEncryption_getKeyRotation() { return PackageKey("HlsEncryption", "KeyRotation"); }
	internal static unsafe char* PackageProperty_HlsEncryption_getUriMode() { return PackageKey("HlsEncryption", "UriMode"); }
	internal static unsafe char* PackageProperty_HlsMediaContainer_getAuInformation() { return PackageKey("HlsMediaContainer", "AuInformation"); }
	internal static unsafe char* PackageProperty_HlsMediaContainer_getMetadataType() { return PackageKey("HlsMediaContainer", "MetadataType"); }
	internal static unsafe char* PackageProperty_HlsPackage_getMinimumVersion() { return PackageKey("HlsPackage", "MinimumVersion"); }
	internal static unsafe char* PackageProperty_HlsPackageMedia_getAssociatedAudioMedia() { return PackageKey("HlsPackageMedia", "AssociatedAudioMedia"); }
	internal static unsafe char* PackageProperty_HlsPackageMedia_getAssociatedGroup() { return PackageKey("HlsPackageMedia", "AssociatedGroup"); }
	internal static unsafe char* PackageProperty_HlsPackageMedia_getAutoSelect() { return PackageKey("HlsPackageMedia", "AutoSelect"); }
	internal static unsafe char* PackageProperty_HlsPackageMedia_getDefault() { return PackageKey("HlsPackageMedia", "Default"); }
	internal static unsafe char* PackageProperty_HlsPackageMedia_getForced() { return PackageKey("HlsPackageMedia", "Forced"); }
	internal static unsafe char* PackageProperty_HlsPackageMedia_getGroup() { return PackageKey("HlsPackageMedia", "Group"); }
	internal static unsafe char* PackageProperty_HlsPackageMedia_getInStreamId() { return PackageKey("HlsPackageMedia", "InStreamId"); }
	internal static unsafe char* PackageProperty_Package_getFragmentDuration() { return PackageKey("Package", "FragmentDuration"); }
	internal static unsafe char* PackageProperty_Package_getMetadata() { return PackageKey("Package", "Metadata"); }
	internal static unsafe char* PackageProperty_Package_getName() { return PackageKey("Package", "Name"); }
	internal static unsafe char* PackageProperty_Package_getSegmentDuration() { return PackageKey("Package", "SegmentDuration"); }
	internal static unsafe char* PackageProperty_Package_getSessionId() { return PackageKey("Package", "SessionId"); }
	internal static unsafe char* PackageProperty_Package_getTiqMetadata() { return PackageKey("Package", "TiqMetadata"); }
	internal static unsafe char* PackageProperty_PackageContainer_getInitial() { return PackageKey("PackageContainer", "Initial"); }
	internal static unsafe char* PackageProperty_PackageContainer_getName() { return PackageKey("PackageContainer", "Name"); }
	internal static unsafe char* PackageProperty_PackageEncryption_getPreroll() { return PackageKey("PackageEncryption", "Preroll"); }
	internal static unsafe char* PackageProperty_PackageEncryptionKey_getIdentifier() { return PackageKey("PackageEncryptionKey", "Identifier"); }
	internal static unsafe char* PackageProperty_PackageEncryptionKey_getSeed() { return PackageKey("PackageEncryptionKey", "Seed"); }
	internal static unsafe char* PackageProperty_PackageEncryptionKey_getUri() { return PackageKey("PackageEncryptionKey", "Uri"); }
	internal static unsafe char* PackageProperty_PackageEncryptionKey_getValue() { return PackageKey("PackageEncryptionKey", "Value"); }
	internal static unsafe char* PackageProperty_PackageMedia_getName() { return PackageKey("PackageMedia", "Name"); }
	internal static unsafe char* PackageProperty_PackageMetadata_getLanguage() { return PackageKey("PackageMetadata", "Language"); }
	internal static unsafe char* PackageProperty_PackageMetadata_getName() { return PackageKey("PackageMetadata", "Name"); }
	internal static unsafe char* PackageProperty_PackageMetadata_getValue() { return PackageKey("PackageMetadata", "Value"); }
}
