/*
 * Stand-in for the native Dib engine: the property collections (Properties) and the MPEG-4 timed
 * text properties, which are properties objects of stubs/Properties.cs (reference-counted, holding
 * their values by name); the variant entry points under the names the other value converters call
 * (each forwards to the variants of stubs/Variant.cs); the timecode that NativeTimeCode owns; and
 * graphics context extensions (reference-counted, holding their graphics context).
 */
using Obratia.Dib;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint PropertyCollectionType = 0x70726F70;	// 'prop'
		internal const uint Mpeg4TimedTextPropertiesType = 0x74783367;	// 'tx3g'
		internal const uint GraphicsContextExtensionType = 0x67637874;	// 'gcxt'

		/// <summary>
		/// A graphics context extension, holding one reference, built in its zeroed memory around the
		/// graphics context's native pointer.
		/// </summary>
		internal static CGraphicsContextExtension* CreateGraphicsContextExtension(CGraphicsContextExtension* memory, Obratia.Dib.Managed.Media.GraphicsContext graphics)
		{
			CObject* context = graphics.op_Implicit();
			CObject* extension = InitObject(memory, GraphicsContextExtensionType, sizeof(CGraphicsContextExtension) - sizeof(ObjectHeader));
			*(CObject**)ObjectData(extension) = context;
			return (CGraphicsContextExtension*)extension;
		}
	}

	/// <summary>
	/// The property collection factory.
	/// </summary>
	internal static unsafe class IPropertyMap
	{
		/// <summary>
		/// A new collection holding one reference, with a copy of the values of source (none when null).
		/// </summary>
		internal static CProperties* Create(CProperties* source)
		{
			return (CProperties*)NativeMethods.PropertiesConstruct(NativeMethods.OperatorNew(48uL), 48uL, NativeMethods.PropertyCollectionType, source);
		}
	}

	/// <summary>
	/// The variant readers of the property collections.
	/// </summary>
	internal static unsafe class CharmExports
	{
		internal static short Variant_To_Int16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static ushort Variant_To_UInt16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static int Variant_To_Int32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static uint Variant_To_UInt32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static long Variant_To_Int64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static ulong Variant_To_UInt64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static sbyte Variant_To_SInt8(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static double Variant_To_Float64(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
		internal static float Variant_To_Float32(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static bool Variant_To_Bool(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static byte Variant_To_UInt8(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
	}

	/// <summary>
	/// The variant calls of VariantConverterBase3: Construct builds a variant in memory from CMem.New.
	/// </summary>
	internal static unsafe class CVariant_sharedptr_dib_CVariant_VariantStar
	{
		internal static CVariant* Construct(CVariant* variant, bool value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, sbyte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, byte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, short value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, ushort value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, int value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, uint value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, long value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, ulong value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, float value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, double value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* Construct(CVariant* variant, void* value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }

		internal static void Delete(CVariant* variant) { Module1.operator_delete(variant); }

		internal static short ToInt16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static ushort ToUInt16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static int ToInt32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static uint ToUInt32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static long ToInt64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static ulong ToUInt64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static sbyte ToInt8(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static double ToDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
		internal static float ToFloat(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static bool ToBool(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static byte ToUInt8(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
	}

	internal static unsafe class CMem
	{
		internal static void* New(ulong size) { return Module1.operator_new(size); }
	}

	/// <summary>
	/// The variant calls of VariantConverter (Create allocates, From* constructs, Dispose frees)
	/// and of the property collections (create allocates and constructs).
	/// </summary>
	public partial struct CVariant
	{
		internal static unsafe CVariant* Create() { return (CVariant*)Module1.operator_new(48uL); }
		internal static unsafe void Dispose(CVariant* variant) { Module1.operator_delete(variant); }

		internal static unsafe CVariant* FromBool(CVariant* variant, bool value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromInt8(CVariant* variant, sbyte value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromUInt8(CVariant* variant, byte value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromInt16(CVariant* variant, short value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromUInt16(CVariant* variant, ushort value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromInt32(CVariant* variant, int value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromUInt32(CVariant* variant, uint value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromInt64(CVariant* variant, long value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromUInt64(CVariant* variant, ulong value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromFloat(CVariant* variant, float value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromDouble(CVariant* variant, double value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static unsafe CVariant* FromPtr(CVariant* variant, void* value, VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }

		internal static unsafe CVariant* create(bool value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(sbyte value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(byte value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(short value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(ushort value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(int value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(uint value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(long value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(ulong value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(float value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(double value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }
		internal static unsafe CVariant* create(void* value, VariantType type) { return Module1.CVariant_CVariant(Create(), value, type); }

		internal static unsafe short ToInt16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static unsafe ushort ToUInt16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static unsafe int ToInt32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static unsafe uint ToUInt32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static unsafe long ToInt64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static unsafe ulong ToUInt64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static unsafe sbyte ToInt8(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static unsafe double ToDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
		internal static unsafe float ToFloat(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static unsafe bool ToBool(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static unsafe byte ToUInt8(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
	}

	/// <summary>
	/// The variant calls of VariantConverter4 and KeyVariantConverter: Allocate and Free are the C++
	/// allocation, ConstructVariant builds a variant in allocated memory.
	/// </summary>
	internal static unsafe partial class NativeMethods
	{
		internal static void* Allocate(ulong size) { return Module1.operator_new(size); }
		internal static void Free(void* memory) { Module1.operator_delete(memory); }

		internal static CVariant* ConstructVariant(CVariant* variant, bool value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, sbyte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, byte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, short value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, ushort value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, int value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, uint value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, long value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, ulong value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, float value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, double value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
		internal static CVariant* ConstructVariant(CVariant* variant, void* value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }

		internal static short VariantToInt16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static ushort VariantToUInt16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static int VariantToInt32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static uint VariantToUInt32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static long VariantToInt64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static ulong VariantToUInt64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static sbyte VariantToSByte(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static double VariantToDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
		internal static float VariantToSingle(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static bool VariantToBoolean(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static byte VariantToByte(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
	}

	/// <summary>
	/// The timecode NativeTimeCode owns: 48 bytes, as TimeCodeHandle allocates.
	/// </summary>
	internal static unsafe class TimeCodeExports
	{
		internal static CTimeCode* Create() { return NativeMethods.TimeCodeConstruct((CTimeCode*)NativeMethods.OperatorNew(48uL)); }
		internal static void Delete(CTimeCode* timeCode) { NativeMethods.OperatorDelete(timeCode); }
	}
}

partial class Module1
{
	internal static unsafe CMpeg4TimedTextProperties* CMpeg4TimedTextProperties_CMpeg4TimedTextProperties(CMpeg4TimedTextProperties* memory)
	{
		return (CMpeg4TimedTextProperties*)NativeMethods.PropertiesConstruct(memory, 64uL, NativeMethods.Mpeg4TimedTextPropertiesType, null);
	}
}

/// <summary>
/// The variant calls of VariantConverter2: Managed_Allocate and Managed_Free are the C++
/// allocation, Managed_VariantConstruct builds a variant in allocated memory.
/// </summary>
partial class Module1
{
	internal static unsafe void* Managed_Allocate(ulong size) { return operator_new(size); }
	internal static unsafe void Managed_Free(void* memory) { operator_delete(memory); }

	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, bool value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, sbyte value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, byte value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, short value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, ushort value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, int value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, uint value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, long value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, ulong value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, float value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, double value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }
	internal static unsafe CVariant* Managed_VariantConstruct(CVariant* variant, void* value, CVariant.VariantType type) { return CVariant_CVariant(variant, value, type); }

	internal static unsafe short Managed_VariantToInt16(CVariant* variant) { return CVariant_ToShort(variant); }
	internal static unsafe ushort Managed_VariantToUInt16(CVariant* variant) { return CVariant_ToUShort(variant); }
	internal static unsafe int Managed_VariantToInt32(CVariant* variant) { return CVariant_ToInt(variant); }
	internal static unsafe uint Managed_VariantToUInt32(CVariant* variant) { return CVariant_ToUInt(variant); }
	internal static unsafe long Managed_VariantToInt64(CVariant* variant) { return CVariant_ToLong(variant); }
	internal static unsafe ulong Managed_VariantToUInt64(CVariant* variant) { return CVariant_ToULong(variant); }
	internal static unsafe sbyte Managed_VariantToChar(CVariant* variant) { return CVariant_ToChar(variant); }
	internal static unsafe double Managed_VariantToDouble(CVariant* variant) { return CVariant_ToDouble(variant); }
	internal static unsafe float Managed_VariantToSingle(CVariant* variant) { return CVariant_ToFloat(variant); }
	internal static unsafe bool Managed_VariantToBoolean(CVariant* variant) { return CVariant_ToBool(variant); }
	internal static unsafe byte Managed_VariantToByte(CVariant* variant) { return CVariant_ToByte(variant); }
}

/// <summary>
/// The variant calls of VariantConverterBase4: new_object is the C++ allocation, CVariant_Construct
/// builds a variant in allocated memory.
/// </summary>
internal static unsafe class NativeModule
{
	internal static void* new_object(ulong size) { return Module1.operator_new(size); }

	internal static CVariant* CVariant_Construct(CVariant* variant, bool value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, sbyte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, byte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, short value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, ushort value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, int value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, uint value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, long value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, ulong value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, float value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, double value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }
	internal static CVariant* CVariant_Construct(CVariant* variant, void* value, CVariant.VariantType type) { return Module1.CVariant_CVariant(variant, value, type); }

	internal static short CVariant_ToInt16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
	internal static ushort CVariant_ToUInt16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
	internal static int CVariant_ToInt32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
	internal static uint CVariant_ToUInt32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
	internal static long CVariant_ToInt64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
	internal static ulong CVariant_ToUInt64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
	internal static sbyte CVariant_ToChar(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
	internal static double CVariant_ToDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
	internal static float CVariant_ToSingle(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
	internal static bool CVariant_ToBoolean(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
	internal static byte CVariant_ToByte(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
}
