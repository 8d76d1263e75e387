/*
 * Stand-in for the native Dib engine: CVariant, the tagged value that properties travel in, and
 * the C++ allocation entry points the value converters call. A variant is the 48 bytes the
 * converters allocate: its type tag, the value's bits (integers as a long, floating point as a
 * double) and, for an object variant, the GCHandle of the boxed value, freed with the variant's
 * memory or when another value is built in it. Reading converts the held value to the type asked
 * for.
 */
using System;
using System.Runtime.InteropServices;

using Obratia.Dib;

partial class Module1
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct VariantState
	{
		public CVariant.VariantType Type;
		public long Bits;
		public IntPtr Handle;
	}

	internal static unsafe void* operator_new(ulong size)
	{
		return NativeMethods.OperatorNew(size);
	}

	internal static unsafe void operator_delete(void* memory)
	{
		NativeMethods.OperatorDelete(memory);
	}

	/// <summary>
	/// Frees the memory of an object whose construction threw.
	/// </summary>
	internal static unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> deleter, void* memory)
	{
		deleter(memory);
	}

	static unsafe CVariant* SetVariant(CVariant* variant, CVariant.VariantType type, long bits)
	{
		FreeVariantObject(variant);
		VariantState* state = (VariantState*)variant;
		state->Type = type;
		state->Bits = bits;
		state->Handle = IntPtr.Zero;
		return variant;
	}

	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, bool value, CVariant.VariantType type) { return SetVariant(variant, type, value ? 1 : 0); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, sbyte value, CVariant.VariantType type) { return SetVariant(variant, type, value); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, byte value, CVariant.VariantType type) { return SetVariant(variant, type, value); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, short value, CVariant.VariantType type) { return SetVariant(variant, type, value); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, ushort value, CVariant.VariantType type) { return SetVariant(variant, type, value); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, int value, CVariant.VariantType type) { return SetVariant(variant, type, value); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, uint value, CVariant.VariantType type) { return SetVariant(variant, type, value); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, long value, CVariant.VariantType type) { return SetVariant(variant, type, value); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, ulong value, CVariant.VariantType type) { return SetVariant(variant, type, (long)value); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, float value, CVariant.VariantType type) { return SetVariant(variant, type, BitConverter.DoubleToInt64Bits(value)); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, double value, CVariant.VariantType type) { return SetVariant(variant, type, BitConverter.DoubleToInt64Bits(value)); }
	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, void* value, CVariant.VariantType type) { return SetVariant(variant, type, (long)value); }

	/// <summary>
	/// The object variants by address, whose handles are freed with their memory.
	/// </summary>
	static readonly System.Collections.Generic.HashSet<IntPtr> objectVariants = new System.Collections.Generic.HashSet<IntPtr>();

	internal static unsafe CVariant* CVariant_CVariant(CVariant* variant, object value, CVariant.VariantType type)
	{
		SetVariant(variant, type, 0);
		((VariantState*)variant)->Handle = GCHandle.ToIntPtr(GCHandle.Alloc(value));
		lock (objectVariants)
		{
			objectVariants.Add((IntPtr)variant);
		}
		return variant;
	}

	/// <summary>
	/// Frees the handle of the object variant at memory, if one is there.
	/// </summary>
	internal static unsafe void FreeVariantObject(void* memory)
	{
		lock (objectVariants)
		{
			if (objectVariants.Remove((IntPtr)memory))
			{
				GCHandle.FromIntPtr(((VariantState*)memory)->Handle).Free();
			}
		}
	}

	static unsafe bool IsFloatingPoint(CVariant* variant)
	{
		CVariant.VariantType type = ((VariantState*)variant)->Type;
		return type == CVariant.VariantType.Float || type == CVariant.VariantType.Double;
	}

	internal static unsafe double CVariant_ToDouble(CVariant* variant)
	{
		VariantState* state = (VariantState*)variant;
		if (IsFloatingPoint(variant))
		{
			return BitConverter.Int64BitsToDouble(state->Bits);
		}
		return state->Type == CVariant.VariantType.ULong ? (double)(ulong)state->Bits : state->Bits;
	}

	internal static unsafe long CVariant_ToLong(CVariant* variant)
	{
		return IsFloatingPoint(variant) ? (long)CVariant_ToDouble(variant) : ((VariantState*)variant)->Bits;
	}

	internal static unsafe ulong CVariant_ToULong(CVariant* variant) { return (ulong)CVariant_ToLong(variant); }
	internal static unsafe int CVariant_ToInt(CVariant* variant) { return (int)CVariant_ToLong(variant); }
	internal static unsafe uint CVariant_ToUInt(CVariant* variant) { return (uint)CVariant_ToLong(variant); }
	internal static unsafe short CVariant_ToShort(CVariant* variant) { return (short)CVariant_ToLong(variant); }
	internal static unsafe ushort CVariant_ToUShort(CVariant* variant) { return (ushort)CVariant_ToLong(variant); }
	internal static unsafe sbyte CVariant_ToChar(CVariant* variant) { return (sbyte)CVariant_ToLong(variant); }
	internal static unsafe byte CVariant_ToByte(CVariant* variant) { return (byte)CVariant_ToLong(variant); }
	internal static unsafe float CVariant_ToFloat(CVariant* variant) { return (float)CVariant_ToDouble(variant); }
	internal static unsafe bool CVariant_ToBool(CVariant* variant) { return CVariant_ToDouble(variant) != 0; }
}

namespace Obratia.Dib.Media
{
	/// <summary>
	/// The variant calls of the package value converters: each Create allocates a new variant.
	/// </summary>
	internal static unsafe class DibCall
	{
		static CVariant* New() { return (CVariant*)Module1.operator_new(48); }

		internal static CVariant* Variant_Create(bool value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(sbyte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(byte value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(short value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(ushort value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(int value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(uint value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(long value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(ulong value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(float value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(double value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(void* value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }
		internal static CVariant* Variant_Create(object value, CVariant.VariantType type) { return Module1.CVariant_CVariant(New(), value, type); }

		internal static short Variant_GetInt16(CVariant* variant) { return Module1.CVariant_ToShort(variant); }
		internal static ushort Variant_GetUInt16(CVariant* variant) { return Module1.CVariant_ToUShort(variant); }
		internal static int Variant_GetInt32(CVariant* variant) { return Module1.CVariant_ToInt(variant); }
		internal static uint Variant_GetUInt32(CVariant* variant) { return Module1.CVariant_ToUInt(variant); }
		internal static long Variant_GetInt64(CVariant* variant) { return Module1.CVariant_ToLong(variant); }
		internal static ulong Variant_GetUInt64(CVariant* variant) { return Module1.CVariant_ToULong(variant); }
		internal static sbyte Variant_GetChar(CVariant* variant) { return Module1.CVariant_ToChar(variant); }
		internal static double Variant_GetDouble(CVariant* variant) { return Module1.CVariant_ToDouble(variant); }
		internal static float Variant_GetFloat(CVariant* variant) { return Module1.CVariant_ToFloat(variant); }
		internal static bool Variant_GetBool(CVariant* variant) { return Module1.CVariant_ToBool(variant); }
		internal static byte Variant_GetUInt8(CVariant* variant) { return Module1.CVariant_ToByte(variant); }
	}
}
