/*
 * Stand-in for the native Dib engine: metadata and its elements (CEA-608/708 captions, AFD, hints,
 * VBI, timecode, date/time offset, Sony 9-pin status), SCTE-35 and SCTE-104, TIQ, SCC caption
 * files with their caches and configuration, and STL subtitle documents. Each native object is a
 * reference-counted stand-in object, of its metadata type where it has one, holding its values by name (as the media properties do,
 * stubs/Properties.cs), so what a caller sets is read back. What only the engine fills in by
 * parsing sections, caption files and subtitle documents (SCTE fields, AFD and hint values, VTR
 * status, 708 caption data, TIQ messages, text timing) is never set here: it reads as 0, false or
 * null, and a timecode asked of text timing answers NOT_SUPPORTED.
 */
using System;

using Obratia.Dib;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint MetadataObjectType = 0x6D657461;	// 'meta'
		internal const uint TiqMetadataType = 0x7469716D;		// 'tiqm'
		internal const uint TiqMessageType = 0x74697173;		// 'tiqs'
		internal const uint SccFileType = 0x73636366;			// 'sccf'
		internal const uint CaptionSettingsType = 0x63636667;	// 'ccfg' (configuration and caches)
		internal const uint StlDocumentType = 0x73746C64;		// 'stld'
		internal const uint StlGeneralSubtitleInformationType = 0x67736920;	// 'gsi '

		/// <summary>
		/// The size of the objects the stand-in allocates itself.
		/// </summary>
		const ulong StandInObjectSize = 64;

		/// <summary>
		/// Builds an object holding values by name in memory of the given size, with one reference.
		/// </summary>
		internal static CObject* ValuesConstruct(void* memory, ulong size, uint type)
		{
			return PropertiesConstruct(memory, size, type, null);
		}

		internal static CObject* ValuesCreate(uint type)
		{
			return ValuesConstruct(OperatorNew(StandInObjectSize), StandInObjectSize, type);
		}

		/// <summary>
		/// Zeroed memory, as calloc gives it.
		/// </summary>
		internal static CVariant* CreateVariant(CVariant* variant, bool value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, sbyte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, byte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, short value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, ushort value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, int value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, uint value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, long value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, ulong value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, float value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, double value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* CreateVariant(CVariant* variant, void* value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }

		internal static bool AsBool(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static sbyte AsChar(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static byte AsUChar(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
		internal static short AsShort(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static ushort AsUShort(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static int AsInt(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static uint AsUInt(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static long AsLong(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static ulong AsULong(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static float AsFloat(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static double AsDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }

		internal static CMetadata* CreateMetadata(CMetadata* memory, long source)
		{
			return (CMetadata*)ValuesConstruct(memory, 64, MetadataObjectType);
		}

		/// <summary>
		/// The stand-in metadata is given no elements (they come from the engine's readers), so
		/// there is none to remove.
		/// </summary>
		internal static bool RemoveElement(CMetadata* metadata, uint type)
		{
			return false;
		}

		internal static int GetDuration(CMetadata* metadata) { return PropertiesGetField<int>(metadata, "Duration"); }

		/// <summary>
		/// The in or out time of a subtitle's text timing comes from the document the engine
		/// reads, which is not rebuilt.
		/// </summary>
		internal static int StlTextTimingInformationGetTimeCode(CStlTextTimingInformation* timing, bool outTime, Rational64 rate, bool dropFrame, CTimeCode* timeCode)
		{
			return (int)ResultCode.NOT_SUPPORTED;
		}
	}

	public unsafe partial struct CC608Metadata
	{
		internal static CC608Metadata* Construct(CC608Metadata* memory, void* source) { return (CC608Metadata*)NativeMethods.ValuesConstruct(memory, 56, (uint)MetadataType.C608Metadata); }

		internal static void SetData(CC608Metadata* metadata, byte data1, byte data2)
		{
			NativeMethods.PropertiesSet(metadata, "Data", new byte[] { data1, data2 });
		}

		/// <summary>
		/// True when the element holds a byte pair that is not null padding (both bytes 0 once
		/// their parity bit is dropped).
		/// </summary>
		internal static bool HasValid608Captions(CC608Metadata* metadata)
		{
			byte[] data = NativeMethods.PropertiesGetField<byte[]>(metadata, "Data");
			return data != null && ((data[0] & 0x7F) != 0 || (data[1] & 0x7F) != 0);
		}
	}

	public unsafe partial struct CC708Metadata
	{
		internal static CC708Metadata* Construct(CC708Metadata* memory, void* source) { return (CC708Metadata*)NativeMethods.ValuesConstruct(memory, 64, (uint)MetadataType.C708Metadata); }
		internal static bool HasValid608Captions(CC708Metadata* metadata) { return NativeMethods.PropertiesGetField<bool>(metadata, "Valid608Captions"); }
		internal static bool HasValid708Captions(CC708Metadata* metadata) { return NativeMethods.PropertiesGetField<bool>(metadata, "Valid708Captions"); }
	}

	public unsafe partial struct CAfdMetadata
	{
		internal static CAfdMetadata* Construct(CAfdMetadata* memory, void* source) { return (CAfdMetadata*)NativeMethods.ValuesConstruct(memory, 56, (uint)MetadataType.AfdMetadata); }
		internal static byte get_ActiveFormat(CAfdMetadata* metadata) { return NativeMethods.PropertiesGetField<byte>(metadata, "ActiveFormat"); }
		internal static byte get_AspectRatio(CAfdMetadata* metadata) { return NativeMethods.PropertiesGetField<byte>(metadata, "AspectRatio"); }
	}

	public unsafe partial struct CHintMetadata
	{
		internal static CHintMetadata* Construct(CHintMetadata* memory, void* source) { return (CHintMetadata*)NativeMethods.ValuesConstruct(memory, 48, (uint)MetadataType.HintMetadata); }
		internal static int GetHint(CHintMetadata* metadata) { return NativeMethods.PropertiesGetField<int>(metadata, "Hint"); }
	}

	public unsafe partial struct CVbiMetadata
	{
		internal static CVbiMetadata* Construct(CVbiMetadata* memory, void* source) { return (CVbiMetadata*)NativeMethods.ValuesConstruct(memory, 56, (uint)MetadataType.VbiMetadata); }
	}

	public unsafe partial struct CScte104Metadata
	{
		internal static CScte104Metadata* Construct(CScte104Metadata* memory, void* source) { return (CScte104Metadata*)NativeMethods.ValuesConstruct(memory, 56, (uint)MetadataType.Scte104Metadata); }
	}

	public unsafe partial struct CScte104SpliceRequest
	{
		internal static byte get_SpliceInsertType(CScte104SpliceRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "SpliceInsertType"); }
		internal static uint get_SpliceEventId(CScte104SpliceRequest* o) { return NativeMethods.PropertiesGetField<uint>(o, "SpliceEventId"); }
		internal static ushort get_UniqueProgramId(CScte104SpliceRequest* o) { return NativeMethods.PropertiesGetField<ushort>(o, "UniqueProgramId"); }
		internal static ushort get_PrerollTime(CScte104SpliceRequest* o) { return NativeMethods.PropertiesGetField<ushort>(o, "PrerollTime"); }
		internal static ushort get_BreakDuration(CScte104SpliceRequest* o) { return NativeMethods.PropertiesGetField<ushort>(o, "BreakDuration"); }
		internal static byte get_AvailNum(CScte104SpliceRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "AvailNum"); }
		internal static byte get_AvailsExpected(CScte104SpliceRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "AvailsExpected"); }
		internal static byte get_AutoReturn(CScte104SpliceRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "AutoReturn"); }
	}

	public unsafe partial struct CScte104TimeSignalRequest
	{
		internal static ushort get_PrerollTime(CScte104TimeSignalRequest* o) { return NativeMethods.PropertiesGetField<ushort>(o, "PrerollTime"); }
	}

	public unsafe partial struct CScte104InsertDtmfDescriptorRequest
	{
		internal static ushort get_PrerollTime(CScte104InsertDtmfDescriptorRequest* o) { return NativeMethods.PropertiesGetField<ushort>(o, "PrerollTime"); }
	}

	public unsafe partial struct CScte104InsertAvailDescriptorRequest
	{
		internal static int get_AvailCount(CScte104InsertAvailDescriptorRequest* o)
		{
			uint[] avails = NativeMethods.PropertiesGetField<uint[]>(o, "Avails");
			return avails != null ? avails.Length : 0;
		}

		internal static uint get_Avails(CScte104InsertAvailDescriptorRequest* o, int index) { return NativeMethods.PropertiesGetField<uint[]>(o, "Avails")[index]; }
	}

	public unsafe partial struct CScte104InsertSegmentationDescriptorRequest
	{
		internal static uint get_SegmentationEventId(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<uint>(o, "SegmentationEventId"); }
		internal static byte get_SegmentationEventCancelIndicator(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "SegmentationEventCancelIndicator"); }
		internal static ushort get_Duration(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<ushort>(o, "Duration"); }
		internal static byte get_SegmentationTypeId(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "SegmentationTypeId"); }
		internal static byte get_SegmentNum(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "SegmentNum"); }
		internal static byte get_SegmentsExpected(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "SegmentsExpected"); }
		internal static byte get_DurationExtensionFrames(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "DurationExtensionFrames"); }
		internal static byte get_DeliveryNotRestricted(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "DeliveryNotRestricted"); }
		internal static byte get_WebDeliveryAllowed(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "WebDeliveryAllowed"); }
		internal static byte get_NoRegionalBlackout(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "NoRegionalBlackout"); }
		internal static byte get_ArchiveAllowed(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "ArchiveAllowed"); }
		internal static byte get_DeviceRestrictions(CScte104InsertSegmentationDescriptorRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "DeviceRestrictions"); }
	}

	public unsafe partial struct CScte104ProprietaryCommandRequest
	{
		internal static uint get_ProprietaryId(CScte104ProprietaryCommandRequest* o) { return NativeMethods.PropertiesGetField<uint>(o, "ProprietaryId"); }
		internal static byte get_ProprietaryCommand(CScte104ProprietaryCommandRequest* o) { return NativeMethods.PropertiesGetField<byte>(o, "ProprietaryCommand"); }
	}

	public unsafe partial struct CScte35SpliceInsert
	{
		internal static uint get_SpliceEventId(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<uint>(o, "SpliceEventId"); }
		internal static bool get_OutOfNetworkIndicator(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<bool>(o, "OutOfNetworkIndicator"); }
		internal static bool get_ProgramSpliceFlag(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<bool>(o, "ProgramSpliceFlag"); }
		internal static bool get_DurationFlag(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<bool>(o, "DurationFlag"); }
		internal static bool get_SpliceImmediateFlag(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<bool>(o, "SpliceImmediateFlag"); }
		internal static bool get_SpliceEventCancelIndicator(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<bool>(o, "SpliceEventCancelIndicator"); }
		internal static long get_SpliceTime(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<long>(o, "SpliceTime"); }
		internal static byte get_ComponentCount(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<byte>(o, "ComponentCount"); }
		internal static byte ComponentTag(CScte35SpliceInsert* o, int index) { return NativeMethods.PropertiesGetField<byte[]>(o, "ComponentTag")[index]; }
		internal static long ComponentSpliceTime(CScte35SpliceInsert* o, int index) { return NativeMethods.PropertiesGetField<long[]>(o, "ComponentSpliceTime")[index]; }
		internal static ushort get_UniqueProgramId(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<ushort>(o, "UniqueProgramId"); }
		internal static byte get_AvailNum(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<byte>(o, "AvailNum"); }
		internal static byte get_AvailsExpected(CScte35SpliceInsert* o) { return NativeMethods.PropertiesGetField<byte>(o, "AvailsExpected"); }
	}

	public unsafe partial struct CScte35SpliceSchedule
	{
		internal static byte get_SpliceCount(CScte35SpliceSchedule* o) { return NativeMethods.PropertiesGetField<byte>(o, "SpliceCount"); }
		internal static uint SpliceEventId(CScte35SpliceSchedule* o, int index) { return NativeMethods.PropertiesGetField<uint[]>(o, "SpliceEventId")[index]; }
		internal static bool SpliceEventCancelIndicator(CScte35SpliceSchedule* o, int index) { return NativeMethods.PropertiesGetField<bool[]>(o, "SpliceEventCancelIndicator")[index]; }
		internal static uint SpliceTime(CScte35SpliceSchedule* o, int index) { return NativeMethods.PropertiesGetField<uint[]>(o, "SpliceTime")[index]; }
		internal static byte ComponentCount(CScte35SpliceSchedule* o, int index) { return NativeMethods.PropertiesGetField<byte[]>(o, "ComponentCount")[index]; }
		internal static byte ComponentTag(CScte35SpliceSchedule* o, int index, int component) { return NativeMethods.PropertiesGetField<byte[][]>(o, "ComponentTag")[index][component]; }
		internal static uint ComponentSpliceTime(CScte35SpliceSchedule* o, int index, int component) { return NativeMethods.PropertiesGetField<uint[][]>(o, "ComponentSpliceTime")[index][component]; }
		internal static long BreakDuration(CScte35SpliceSchedule* o, int index) { return NativeMethods.PropertiesGetField<long[]>(o, "BreakDuration")[index]; }
		internal static ushort UniqueProgramId(CScte35SpliceSchedule* o, int index) { return NativeMethods.PropertiesGetField<ushort[]>(o, "UniqueProgramId")[index]; }
		internal static byte AvailNum(CScte35SpliceSchedule* o, int index) { return NativeMethods.PropertiesGetField<byte[]>(o, "AvailNum")[index]; }
		internal static byte AvailsExpected(CScte35SpliceSchedule* o, int index) { return NativeMethods.PropertiesGetField<byte[]>(o, "AvailsExpected")[index]; }
	}

	public unsafe partial struct CScte35TimeSignal
	{
		internal static long get_SpliceTime(CScte35TimeSignal* o) { return NativeMethods.PropertiesGetField<long>(o, "SpliceTime"); }
	}

	public unsafe partial struct CScte35PrivateCommand
	{
		internal static uint get_Identifier(CScte35PrivateCommand* o) { return NativeMethods.PropertiesGetField<uint>(o, "Identifier"); }
	}
}

namespace Dib
{
	/// <summary>
	/// The SCTE-35 and TIQ entry points.
	/// </summary>
	internal static unsafe partial class ManzanitaApi
	{
		internal static CScte35Metadata* CScte35Metadata_Create() { return (CScte35Metadata*)NativeMethods.ValuesCreate((uint)MetadataType.Scte35Metadata); }
		internal static CScte35SpliceInformationSection* CScte35Metadata_SpliceInformation(CScte35Metadata* metadata) { return NativeMethods.PropertiesGetObject<CScte35SpliceInformationSection>(metadata, "SpliceInformation"); }

		internal static byte CScte35SpliceInformationSection_TableID(CScte35SpliceInformationSection* o) { return NativeMethods.PropertiesGetField<byte>(o, "TableID"); }
		internal static byte CScte35SpliceInformationSection_ProtocolVersion(CScte35SpliceInformationSection* o) { return NativeMethods.PropertiesGetField<byte>(o, "ProtocolVersion"); }
		internal static long CScte35SpliceInformationSection_PtsAdjustment(CScte35SpliceInformationSection* o) { return NativeMethods.PropertiesGetField<long>(o, "PtsAdjustment"); }
		internal static byte CScte35SpliceInformationSection_CwIndex(CScte35SpliceInformationSection* o) { return NativeMethods.PropertiesGetField<byte>(o, "CwIndex"); }
		internal static ushort CScte35SpliceInformationSection_Tier(CScte35SpliceInformationSection* o) { return NativeMethods.PropertiesGetField<ushort>(o, "Tier"); }

		internal static uint CScte352AvailDescriptor_ProviderAvailId(CScte352AvailDescriptor* o) { return NativeMethods.PropertiesGetField<uint>(o, "ProviderAvailId"); }

		internal static uint CScte35SegmentationDescriptor_SegmentationEventId(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<uint>(o, "SegmentationEventId"); }
		internal static bool CScte35SegmentationDescriptor_SegmentationEventCancelIndicator(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<bool>(o, "SegmentationEventCancelIndicator"); }
		internal static byte CScte35SegmentationDescriptor_ComponentCount(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<byte>(o, "ComponentCount"); }
		internal static byte CScte35SegmentationDescriptor_ComponentTag(CScte35SegmentationDescriptor* o, int index) { return NativeMethods.PropertiesGetField<byte[]>(o, "ComponentTag")[index]; }
		internal static long CScte35SegmentationDescriptor_PtsOffset(CScte35SegmentationDescriptor* o, int index) { return NativeMethods.PropertiesGetField<long[]>(o, "PtsOffset")[index]; }
		internal static long CScte35SegmentationDescriptor_SegmentationDuration(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<long>(o, "SegmentationDuration"); }
		internal static byte CScte35SegmentationDescriptor_SegmentationTypeId(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<byte>(o, "SegmentationTypeId"); }
		internal static byte CScte35SegmentationDescriptor_SegmentNum(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<byte>(o, "SegmentNum"); }
		internal static byte CScte35SegmentationDescriptor_SegmentsExpected(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<byte>(o, "SegmentsExpected"); }
		internal static byte CScte35SegmentationDescriptor_SubSegmentNum(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<byte>(o, "SubSegmentNum"); }
		internal static byte CScte35SegmentationDescriptor_SubSegmentsExpected(CScte35SegmentationDescriptor* o) { return NativeMethods.PropertiesGetField<byte>(o, "SubSegmentsExpected"); }

		internal static CTiqMetadata* CTiqMetadata_Create() { return (CTiqMetadata*)NativeMethods.ValuesCreate(NativeMethods.TiqMetadataType); }
		internal static CTiqMessage* CTiqMessage_Create() { return (CTiqMessage*)NativeMethods.ValuesCreate(NativeMethods.TiqMessageType); }

		/// <summary>
		/// A new reference to the message the metadata holds, null when it holds none.
		/// </summary>
		internal static CTiqMessage* CTiqMetadata_Message(CTiqMetadata* metadata) { return NativeMethods.PropertiesGetObject<CTiqMessage>(metadata, "Message"); }
	}
}

partial class Module1
{
	/// <summary>
	/// A timecode element of the given kind, with the kind's metadata type as its object type.
	/// </summary>
	static unsafe CTimeCodeMetadata* TimeCodeMetadataConstruct(void* memory, MetadataType type) { return (CTimeCodeMetadata*)NativeMethods.ValuesConstruct(memory, 64, (uint)type); }

	internal static unsafe CTimeCodeMetadata* CTimeCodeMetadata_CTimeCodeMetadata(CTimeCodeMetadata* memory, void* source) { return TimeCodeMetadataConstruct(memory, MetadataType.TimeCodeMetadataType); }
	internal static unsafe CRs422TimeCodeMetadata* CRs422TimeCodeMetadata_CRs422TimeCodeMetadata(CRs422TimeCodeMetadata* memory, void* source) { return (CRs422TimeCodeMetadata*)TimeCodeMetadataConstruct(memory, MetadataType.TimeCodeMetadataRs422); }
	internal static unsafe CLocalTimeCodeMetadata* CLocalTimeCodeMetadata_CLocalTimeCodeMetadata(CLocalTimeCodeMetadata* memory, void* source) { return (CLocalTimeCodeMetadata*)TimeCodeMetadataConstruct(memory, MetadataType.TimeCodeMetadataLocalTime); }
	internal static unsafe CLtcTimeCodeMetadata* CLtcTimeCodeMetadata_CLtcTimeCodeMetadata(CLtcTimeCodeMetadata* memory, void* source) { return (CLtcTimeCodeMetadata*)TimeCodeMetadataConstruct(memory, MetadataType.TimeCodeMetadataLtc); }
	internal static unsafe CVitcTimeCodeMetadata* CVitcTimeCodeMetadata_CVitcTimeCodeMetadata(CVitcTimeCodeMetadata* memory, void* source) { return (CVitcTimeCodeMetadata*)TimeCodeMetadataConstruct(memory, MetadataType.TimeCodeMetadataVitc); }
	internal static unsafe CVitc1TimeCodeMetadata* CVitc1TimeCodeMetadata_CVitc1TimeCodeMetadata(CVitc1TimeCodeMetadata* memory, void* source) { return (CVitc1TimeCodeMetadata*)TimeCodeMetadataConstruct(memory, MetadataType.TimeCodeMetadataVitc1); }
	internal static unsafe CVitc2TimeCodeMetadata* CVitc2TimeCodeMetadata_CVitc2TimeCodeMetadata(CVitc2TimeCodeMetadata* memory, void* source) { return (CVitc2TimeCodeMetadata*)TimeCodeMetadataConstruct(memory, MetadataType.TimeCodeMetadataVitc2); }

	/// <summary>
	/// The element keeps a copy of the timecode (rate, drop flag and position).
	/// </summary>
	internal static unsafe void CTimeCodeMetadata_SetTimeCode(CTimeCodeMetadata* metadata, CTimeCode timeCode)
	{
		NativeMethods.PropertiesSet(metadata, "TimeCode", timeCode);
	}

	/// <summary>
	/// The element's timecode moves to the label given, keeping its rate and drop flag.
	/// </summary>
	internal static unsafe void CTimeCodeMetadata_SetTimeCode(CTimeCodeMetadata* metadata, byte hours, byte minutes, byte seconds, byte frames)
	{
		CTimeCode timeCode = NativeMethods.PropertiesGetField<CTimeCode>(metadata, "TimeCode");
		Managed_TimeCodeFromTime(&timeCode, hours, minutes, seconds, frames);
		NativeMethods.PropertiesSet(metadata, "TimeCode", timeCode);
	}

	internal static unsafe void CTimeCodeMetadata_SetUserGroupData(CTimeCodeMetadata* metadata, byte ug12, byte ug34, byte ug56, byte ug78)
	{
		NativeMethods.PropertiesSet(metadata, "UserGroupData", new byte[] { ug12, ug34, ug56, ug78 });
	}

	internal static unsafe CDateTimeOffsetMetadata* CDateTimeOffsetMetadata_CDateTimeOffsetMetadata(CDateTimeOffsetMetadata* memory, void* source)
	{
		return (CDateTimeOffsetMetadata*)NativeMethods.ValuesConstruct(memory, 56, (uint)MetadataType.DateTimeOffset);
	}

	// The VTR status flags of Sony 9-pin metadata, as the engine reads them from a device.
	internal static unsafe bool CSony9PinMetadata_GetLocal(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Local"); }
	internal static unsafe bool CSony9PinMetadata_GetHardwareError(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "HardwareError"); }
	internal static unsafe bool CSony9PinMetadata_GetTapeOut(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "TapeOut"); }
	internal static unsafe bool CSony9PinMetadata_GetPlay(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Play"); }
	internal static unsafe bool CSony9PinMetadata_GetRecord(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Record"); }
	internal static unsafe bool CSony9PinMetadata_GetFastForward(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "FastForward"); }
	internal static unsafe bool CSony9PinMetadata_GetRewind(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Rewind"); }
	internal static unsafe bool CSony9PinMetadata_GetEject(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Eject"); }
	internal static unsafe bool CSony9PinMetadata_GetStop(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Stop"); }
	internal static unsafe bool CSony9PinMetadata_GetStandby(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Standby"); }
	internal static unsafe bool CSony9PinMetadata_GetCuedUp(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "CuedUp"); }
	internal static unsafe bool CSony9PinMetadata_GetStill(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Still"); }
	internal static unsafe bool CSony9PinMetadata_GetReverse(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Reverse"); }
	internal static unsafe bool CSony9PinMetadata_GetVariable(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Variable"); }
	internal static unsafe bool CSony9PinMetadata_GetJog(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Jog"); }
	internal static unsafe bool CSony9PinMetadata_GetShuttle(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Shuttle"); }
	internal static unsafe bool CSony9PinMetadata_GetServoLock(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "ServoLock"); }
	internal static unsafe bool CSony9PinMetadata_GetCueing(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Cueing"); }
	internal static unsafe bool CSony9PinMetadata_GetPreroll(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Preroll"); }
	internal static unsafe bool CSony9PinMetadata_GetPreview(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Preview"); }
	internal static unsafe bool CSony9PinMetadata_GetAutoEdit(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "AutoEdit"); }
	internal static unsafe bool CSony9PinMetadata_GetReview(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Review"); }
	internal static unsafe bool CSony9PinMetadata_GetEdit(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "Edit"); }
	internal static unsafe bool CSony9PinMetadata_GetRecordInhibit(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "RecordInhibit"); }
	internal static unsafe bool CSony9PinMetadata_GetSystemAlarm(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "SystemAlarm"); }
	internal static unsafe bool CSony9PinMetadata_GetServoAlarm(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "ServoAlarm"); }
	internal static unsafe bool CSony9PinMetadata_GetEndOfTape(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "EndOfTape"); }
	internal static unsafe bool CSony9PinMetadata_GetNearEndOfTape(CSony9PinMetadata* o) { return NativeMethods.PropertiesGetField<bool>(o, "NearEndOfTape"); }

	// SCC caption files: the configuration and the ULT and MCC caches are built first and handed to
	// the file, which keeps them and releases them with its last reference.
	internal static unsafe CCiemConfiguration* CCiemConfiguration_CCiemConfiguration(CCiemConfiguration* memory) { return (CCiemConfiguration*)NativeMethods.ValuesConstruct(memory, 112, NativeMethods.CaptionSettingsType); }
	internal static unsafe CUltCache* CUltCache_CUltCache(CUltCache* memory) { return (CUltCache*)NativeMethods.ValuesConstruct(memory, 64, NativeMethods.CaptionSettingsType); }
	internal static unsafe CMccCache* CMccCache_CMccCache(CMccCache* memory) { return (CMccCache*)NativeMethods.ValuesConstruct(memory, 96, NativeMethods.CaptionSettingsType); }

	internal static unsafe CSccFile* CSccFile_CSccFile(CSccFile* memory, CCiemConfiguration* configuration, CUltCache* cache, CMccCache* mccCache)
	{
		CSccFile* file = (CSccFile*)NativeMethods.ValuesConstruct(memory, 56, NativeMethods.SccFileType);
		NativeMethods.PropertiesSet(file, "Configuration", (IntPtr)configuration);
		NativeMethods.PropertiesSet(file, "UltCache", (IntPtr)cache);
		NativeMethods.PropertiesSet(file, "MccCache", (IntPtr)mccCache);
		NativeMethods.Hold(file, (CObject*)configuration);
		NativeMethods.Hold(file, (CObject*)cache);
		NativeMethods.Hold(file, (CObject*)mccCache);
		return file;
	}

	internal static unsafe void CCiemConfiguration_SetUserMode(CCiemConfiguration* configuration, int mode)
	{
		NativeMethods.PropertiesSet(configuration, "UserMode", mode);
	}

	internal static unsafe int CUltCacheItem_GetFrame(CUltCacheItem* item) { return NativeMethods.PropertiesGetField<int>(item, "Frame"); }
	internal static unsafe void CUltCacheItem_SetFrame(CUltCacheItem* item, int frame) { NativeMethods.PropertiesSet(item, "Frame", frame); }

	internal static unsafe CStlDocument* CStlDocument_CStlDocument(CStlDocument* memory)
	{
		CStlDocument* document = (CStlDocument*)NativeMethods.ValuesConstruct(memory, 64, NativeMethods.StlDocumentType);
		CObject* information = NativeMethods.ValuesCreate(NativeMethods.StlGeneralSubtitleInformationType);
		NativeMethods.PropertiesSet(document, "GeneralSubtitleInformation", (IntPtr)information);
		NativeMethods.Hold(document, information);
		return document;
	}

	/// <summary>
	/// A new reference to the general subtitle information the document holds.
	/// </summary>
	internal static unsafe CStlGeneralSubtitleInformation* CStlDocument_GetGeneralSubtitleInformation(CStlDocument* document)
	{
		return NativeMethods.PropertiesGetObject<CStlGeneralSubtitleInformation>(document, "GeneralSubtitleInformation");
	}
}

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		/// <summary>
		/// A new reference to the object held under the given name, null when none is held.
		/// </summary>
		internal static T* PropertiesGetObject<T>(void* @object, string name) where T : unmanaged
		{
			CObject* held = (CObject*)PropertiesGetField<IntPtr>(@object, name);
			if (held != null)
			{
				AddReference(held);
			}
			return (T*)held;
		}
	}
}
