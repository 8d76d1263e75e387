/*
 * Converts between native variants and boxed .NET primitives in both directions. FromVariant
 * chooses a native accessor by the requested managed type; its object overload takes that type
 * from the value already held in the reference. ToVariant allocates a native variant, builds it in
 * place from the boxed value with a matching type tag, and returns the pointer to the caller;
 * nothing here frees it afterwards. Unsupported types give a negative status when reading, and
 * null or a hand-off to the object overload when writing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Holds no state of its own, so every conversion depends only on its arguments.
    /// </summary>
    public abstract class VariantConverterBase2 : NativeContainerBase
    {
        protected VariantConverterBase2()
        {
        }

        protected unsafe VariantConverterBase2(CContainer* @object) : base(@object)
        {
        }

        /// <summary>
        /// The current value serves only as a type sample: a boxed int 0 makes the variant be read
        /// with the int accessor, and the int result replaces it. A null reference returns 0 and
        /// stays null, and nothing is read. The status passes through unchanged, so an unsupported
        /// type leaves null in the reference and returns -19000.
        /// </summary>
        public unsafe int FromVariant(CVariant* variant, ref object @object)
        {
            var obj = @object;
            int result;

            if (obj == null)
            {
                result = 0;
            }
            else
            {
                ValueType value;
                result = this.FromVariant(variant, obj.GetType(), out value);
                @object = value;
            }

            return result;
        }

        /// <summary>
        /// Returns 0 on success and -19000 when the type is not one of the eleven listed
        /// primitives; in that case the output is null. A null variant is not an error: it also
        /// returns 0 with a null output. Matching is exact, so an enum type or a nullable int does
        /// not match int and falls to the unsupported case.
        /// </summary>
        public unsafe int FromVariant(CVariant* variant, Type type, out ValueType @object)
        {
            if (variant == null)
            {
                @object = null;
                return 0;
            }

            if (type == typeof(short))
            {
                @object = Module1.CVariant_ToShort(variant);
            }
            else if (type == typeof(ushort))
            {
                @object = Module1.CVariant_ToUShort(variant);
            }
            else if (type == typeof(int))
            {
                @object = Module1.CVariant_ToInt(variant);
            }
            else if (type == typeof(uint))
            {
                @object = Module1.CVariant_ToUInt(variant);
            }
            else if (type == typeof(long))
            {
                @object = Module1.CVariant_ToLong(variant);
            }
            else if (type == typeof(ulong))
            {
                @object = Module1.CVariant_ToULong(variant);
            }
            else if (type == typeof(char))
            {
                @object = (char)(byte)Module1.CVariant_ToChar(variant);
            }
            else if (type == typeof(double))
            {
                @object = Module1.CVariant_ToDouble(variant);
            }
            else if (type == typeof(float))
            {
                @object = Module1.CVariant_ToFloat(variant);
            }
            else if (type == typeof(bool))
            {
                @object = Module1.CVariant_ToBool(variant);
            }
            else
            {
                // Byte is tested last, so any type that reaches here and is not byte is
                // unsupported.
                if (!(type == typeof(byte)))
                {
                    @object = null;
                    return -19000;
                }

                @object = Module1.CVariant_ToByte(variant);
            }

            return 0;
        }

        /// <summary>
        /// Each branch allocates 48 bytes of native memory and constructs the variant in place from
        /// the unboxed value. Null comes back for a null input, for a value type without public
        /// fields that matched no branch, and when the allocation yields null. The primitive checks
        /// must stay ahead of the fallback at the end, because types such as int expose public
        /// constant fields like MaxValue and would otherwise be sent to the object overload.
        /// </summary>
        public unsafe CVariant* ToVariant(ValueType Object)
        {
            if (Object == null)
            {
                return null;
            }

            if (Object.GetType() == typeof(bool))
            {
                // The allocation happens before the try, so the finally can still reach the
                // pointer; a null block skips construction and returns null.
                var variant = (CVariant*)Module1.operator_new(48uL);
                var flag = false;
                CVariant* result;

                try
                {
                    if (variant != null)
                    {
                        result = Module1.CVariant_CVariant(variant, (bool)Object, CVariant.VariantType.Bool);
                        flag = true;
                        return result;
                    }

                    result = null;
                    flag = true;
                    return result;
                }
                finally
                {
                    // If the native constructor throws, the flag is still false and the raw block
                    // is freed through operator_delete. On success the flag keeps the block alive
                    // for the caller. Every later branch repeats this allocate, construct and
                    // release-on-failure sequence with a different cast and type tag.
                    if (!flag) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant);
                }
            }

            if (Object.GetType() == typeof(char))
            {
                var variant2 = (CVariant*)Module1.operator_new(48uL);
                var flag2 = false;
                CVariant* result2;

                try
                {
                    if (variant2 != null)
                    {
                        // The managed char is narrowed to sbyte to fit the native Char tag, so
                        // only its low byte is kept: 'A' (65) is stored as 65.
                        result2 = Module1.CVariant_CVariant(variant2, (sbyte)(char)Object, CVariant.VariantType.Char);
                        flag2 = true;
                        return result2;
                    }

                    result2 = null;
                    flag2 = true;
                    return result2;
                }
                finally
                {
                    if (!flag2) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant2);
                }
            }

            if (Object.GetType() == typeof(byte))
            {
                var variant3 = (CVariant*)Module1.operator_new(48uL);
                var flag3 = false;
                CVariant* result3;

                try
                {
                    if (variant3 != null)
                    {
                        result3 = Module1.CVariant_CVariant(variant3, (byte)Object, CVariant.VariantType.UChar);
                        flag3 = true;
                        return result3;
                    }

                    result3 = null;
                    flag3 = true;
                    return result3;
                }
                finally
                {
                    if (!flag3) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant3);
                }
            }

            if (Object.GetType() == typeof(short))
            {
                var variant4 = (CVariant*)Module1.operator_new(48uL);
                var flag4 = false;
                CVariant* result4;

                try
                {
                    if (variant4 != null)
                    {
                        result4 = Module1.CVariant_CVariant(variant4, (short)Object, CVariant.VariantType.Short);
                        flag4 = true;
                        return result4;
                    }

                    result4 = null;
                    flag4 = true;
                    return result4;
                }
                finally
                {
                    if (!flag4) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant4);
                }
            }

            if (Object.GetType() == typeof(ushort))
            {
                var variant5 = (CVariant*)Module1.operator_new(48uL);
                var flag5 = false;
                CVariant* result5;

                try
                {
                    if (variant5 != null)
                    {
                        result5 = Module1.CVariant_CVariant(variant5, (ushort)Object, CVariant.VariantType.UShort);
                        flag5 = true;
                        return result5;
                    }

                    result5 = null;
                    flag5 = true;
                    return result5;
                }
                finally
                {
                    if (!flag5) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant5);
                }
            }

            if (Object.GetType() == typeof(int))
            {
                var variant6 = (CVariant*)Module1.operator_new(48uL);
                var flag6 = false;
                CVariant* result6;

                try
                {
                    if (variant6 != null)
                    {
                        result6 = Module1.CVariant_CVariant(variant6, (int)Object, CVariant.VariantType.Int);
                        flag6 = true;
                        return result6;
                    }

                    result6 = null;
                    flag6 = true;
                    return result6;
                }
                finally
                {
                    if (!flag6) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant6);
                }
            }

            if (Object.GetType() == typeof(uint))
            {
                var variant7 = (CVariant*)Module1.operator_new(48uL);
                var flag7 = false;
                CVariant* result7;

                try
                {
                    if (variant7 != null)
                    {
                        result7 = Module1.CVariant_CVariant(variant7, (uint)Object, CVariant.VariantType.UInt);
                        flag7 = true;
                        return result7;
                    }

                    result7 = null;
                    flag7 = true;
                    return result7;
                }
                finally
                {
                    if (!flag7) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant7);
                }
            }

            if (Object.GetType() == typeof(long))
            {
                var variant8 = (CVariant*)Module1.operator_new(48uL);
                var flag8 = false;
                CVariant* result8;

                try
                {
                    if (variant8 != null)
                    {
                        result8 = Module1.CVariant_CVariant(variant8, (long)Object, CVariant.VariantType.Long);
                        flag8 = true;
                        return result8;
                    }

                    result8 = null;
                    flag8 = true;
                    return result8;
                }
                finally
                {
                    if (!flag8) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant8);
                }
            }

            if (Object.GetType() == typeof(ulong))
            {
                var variant9 = (CVariant*)Module1.operator_new(48uL);
                var flag9 = false;
                CVariant* result9;

                try
                {
                    if (variant9 != null)
                    {
                        result9 = Module1.CVariant_CVariant(variant9, (ulong)Object, CVariant.VariantType.ULong);
                        flag9 = true;
                        return result9;
                    }

                    result9 = null;
                    flag9 = true;
                    return result9;
                }
                finally
                {
                    if (!flag9) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant9);
                }
            }

            if (Object.GetType() == typeof(float))
            {
                var variant10 = (CVariant*)Module1.operator_new(48uL);
                var flag10 = false;
                CVariant* result10;

                try
                {
                    if (variant10 != null)
                    {
                        result10 = Module1.CVariant_CVariant(variant10, (float)Object, CVariant.VariantType.Float);
                        flag10 = true;
                        return result10;
                    }

                    result10 = null;
                    flag10 = true;
                    return result10;
                }
                finally
                {
                    if (!flag10) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant10);
                }
            }

            if (Object.GetType() == typeof(double))
            {
                var variant11 = (CVariant*)Module1.operator_new(48uL);
                var flag11 = false;
                CVariant* result11;

                try
                {
                    if (variant11 != null)
                    {
                        result11 = Module1.CVariant_CVariant(variant11, (double)Object, CVariant.VariantType.Double);
                        flag11 = true;
                        return result11;
                    }

                    result11 = null;
                    flag11 = true;
                    return result11;
                }
                finally
                {
                    if (!flag11) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant11);
                }
            }

            if (Object.GetType() == typeof(IntPtr))
            {
                var variant12 = (CVariant*)Module1.operator_new(48uL);
                var flag12 = false;
                CVariant* result12;

                try
                {
                    if (variant12 != null)
                    {
                        // The IntPtr is unwrapped to its raw address and stored with the Pointer
                        // tag.
                        result12 = Module1.CVariant_CVariant(variant12, (void*)(IntPtr)Object, CVariant.VariantType.Pointer);
                        flag12 = true;
                        return result12;
                    }

                    result12 = null;
                    flag12 = true;
                    return result12;
                }
                finally
                {
                    if (!flag12) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant12);
                }
            }

            // Enums are converted to int, whatever their underlying type, and tagged Int. Reading such a value back through FromVariant needs typeof(int) rather than
            // the enum type.
            if (Object.GetType().IsEnum)
            {
                var variant13 = (CVariant*)Module1.operator_new(48uL);
                var flag13 = false;
                CVariant* result13;

                try
                {
                    if (variant13 != null)
                    {
                        result13 = Module1.CVariant_CVariant(variant13, Convert.ToInt32(Object), CVariant.VariantType.Int);
                        flag13 = true;
                        return result13;
                    }

                    result13 = null;
                    flag13 = true;
                    return result13;
                }
                finally
                {
                    if (!flag13) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.operator_delete), variant13);
                }
            }

            // Reached only by value types that matched none of the primitives above. One without
            // public fields has nothing to convert and yields null; any other goes to the overload
            // taking object.
            if (Object.GetType().GetFields().Length == 0)
                return null;
            return this.ToVariant((object)Object);
        }

        /// <summary>
        /// A struct with public fields travels as an object variant holding the boxed value.
        /// </summary>
        public unsafe CVariant* ToVariant(object Object)
        {
            return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
        }

        /// <summary>
        /// Adds no cleanup of its own; both the disposing and finalizing paths pass the flag
        /// unchanged to the base.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
