/*
 * Converts between managed value types and native CVariant objects for a class built on
 * RtmpServerHandle. FromVariant reads a variant through the accessor that matches a requested
 * type. It returns 0 on success or on null input, and -19000 for types it does not handle.
 * ToVariant(ValueType) builds a new variant in a 48-byte CMem block for each supported primitive
 * and for IntPtr. Structs with public fields go to ToVariant(object), which asks
 * DibCall.Variant_Create for a variant tagged Object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ms = System.Runtime.InteropServices.Marshal;


namespace Obratia.Dib.Managed.Media
{
    public abstract class VariantConverterBase3 : RtmpServerHandle
    {
        /// <summary>
        /// Passes the native server pointer straight to RtmpServerHandle; nothing is stored at this
        /// level.
        /// </summary>
        public unsafe VariantConverterBase3(CRtmpServer* @object) : base(@object)
        {
        }

        /// <summary>
        /// Leaves the base in whatever state its parameterless constructor gives it.
        /// </summary>
        public VariantConverterBase3()
        {
        }

        #region TryGet

        /// <summary>
        /// Converts a variant type to a ValueType.
        /// </summary>
        public unsafe int FromVariant(CVariant* variant, ref object @object)
        {
            object destinationType = @object;

            // No object means no target type, so the method returns 0 without touching the
            // variant.
            if (destinationType == null)
                return 0;

            ValueType value;
            int result = FromVariant(variant, destinationType.GetType(), out value);
            // Written even on failure, so for an unsupported type the caller's object is replaced
            // by null while -19000 is returned.
            @object = value;
            return result;
        }


        public unsafe int FromVariant(CVariant* variant, Type type, out ValueType @object)
        {
            // A null variant reports 0 with a null output, the same code as a successful read.
            if (variant == null)
            {
                @object = null;
                return 0;
            }
            else if (type == typeof(short))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToInt16(variant);
            else if (type == typeof(ushort))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToUInt16(variant);
            else if (type == typeof(int))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToInt32(variant);
            else if (type == typeof(uint))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToUInt32(variant);
            else if (type == typeof(long))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToInt64(variant);
            else if (type == typeof(ulong))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToUInt64(variant);
            else if (type == typeof(char))
                @object = (char)(byte)CVariant_sharedptr_dib_CVariant_VariantStar.ToInt8(variant);
            else if (type == typeof(double))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToDouble(variant);
            else if (type == typeof(float))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToFloat(variant);
            else if (type == typeof(bool))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToBool(variant);
            else if (type == typeof(byte))
                @object = CVariant_sharedptr_dib_CVariant_VariantStar.ToUInt8(variant);
            else
            {
                // Catches every type not matched above by exact equality. An enum backed by int,
                // or int?, is therefore rejected here rather than read as int.
                @object = null;
                return -19000;
            }

            // For char, the 8-bit value passes through byte before char, so -1 reads back as
            // U+00FF rather than U+FFFF.
            return 0;
        }
        
        #endregion TryGet

        #region Set

        /// <summary>
        /// Converts ValueTypes supported by CVariants into a CVariant
        /// </summary>
        public unsafe CVariant* ToVariant(ValueType Object)
        {
            // Null in, null out: no memory is allocated.
            if (Object == null)
                return null;

            // Each branch below repeats one scheme: allocate, construct with the matching
            // VariantType tag, and delete the block in the finally only when construction did not
            // finish.
            if (Object.GetType() == typeof(bool))
            {
                // A null allocation is passed through as a null result without calling Construct
                // or Delete.
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (bool)Object, CVariant.VariantType.BoolType) : null;
                    constructed = true;
                    // On success the block is returned to the caller and is not released here.
                    return result;
                }
                finally
                {
                    // constructed is still false here only if Construct threw, so the block is
                    // deleted before the exception continues.
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(char))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    // Only the low 8 bits of the character survive, stored as a signed value.
                    // U+00FF is stored as -1 and read back by FromVariant as U+00FF, but U+0100 is
                    // stored as 0.
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (sbyte)(char)Object, CVariant.VariantType.Int8Type) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(byte))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (byte)Object, CVariant.VariantType.UInt8Type) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(short))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (short)Object, CVariant.VariantType.Int16Type) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(ushort))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (ushort)Object, CVariant.VariantType.UInt16Type) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(int))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (int)Object, CVariant.VariantType.Int32Type) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(uint))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (uint)Object, CVariant.VariantType.UInt32Type) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(long))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (long)Object, CVariant.VariantType.Int64Type) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(ulong))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (ulong)Object, CVariant.VariantType.UInt64Type) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(float))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (float)Object, CVariant.VariantType.FloatType) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(double))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (double)Object, CVariant.VariantType.DoubleType) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType() == typeof(IntPtr))
            {
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    // The IntPtr becomes a void pointer under the pointer tag, so the variant
                    // holds the address only.
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (void*)(IntPtr)Object, CVariant.VariantType.PointerType) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    if (!constructed)
                        CVariant_sharedptr_dib_CVariant_VariantStar.Delete(variant);
                }
            }
            else if (Object.GetType().GetFields().Length == 0)
                return null;
            else
                return ToVariant((object)Object);
        }

        /// <summary>
        /// A struct with public fields travels as an object variant holding the boxed value.
        /// </summary>
        public unsafe CVariant* ToVariant(object Object)
        {
            // Accepts any object, reference types included, and leaves the conversion to
            // DibCall.Variant_Create; unlike the ValueType path, it allocates nothing itself.
            return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
        }
       #endregion Set


		/// <summary>
		/// Hands disposal to RtmpServerHandle with the same flag on both paths.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				base.Dispose(true);
			}
			else
			{
				base.Dispose(false);
			}
		}
    }
}
