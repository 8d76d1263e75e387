/*
 * Moves numeric, boolean and character values between managed boxes and native CVariant objects.
 * FromVariant picks the native accessor from a requested managed type, given either directly or as
 * the runtime type of an existing object, and reports 0 or -19000. ToVariant goes the other way.
 * It checks the boxed value's exact type, allocates 48 bytes through CMem.New and constructs a
 * variant with the matching type tag inside that block. If construction throws, the block is
 * deleted again. Dispose only forwards to SourceHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed.Media
{
    public abstract class SourceVariantConverter : SourceHandle
    {
        #region TryGet

        /// <summary>
        /// Converts a variant type to a ValueType.
        /// </summary>
        public unsafe int FromVariant(CVariant* variant, ref object @object)
        {
            // Only the runtime type of the incoming object matters; its value is ignored and
            // replaced. Passing a boxed int 0, for example, selects the Int32 accessor and writes
            // the variant's Int32 value back into the same ref argument.
            object destinationType = @object;

            // With no object there is no type to convert to, so the call reports 0 and leaves the
            // argument null without reading the variant.
            if (destinationType == null)
                return 0;

            ValueType value;
            int result = FromVariant(variant, destinationType.GetType(), out value);
            // This is assigned on every path, so an unsupported type leaves the caller's argument
            // null alongside the -19000 result.
            @object = value;
            return result;
        }


        public unsafe int FromVariant(CVariant* variant, Type type, out ValueType @object)
        {
            // A null variant is not treated as an error: the output is null and the result is
            // still 0, so a 0 result alone does not mean a value was read.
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
                // Reached for any type outside the eleven listed. Matching uses exact type
                // equality, so enums, nullable types and other structs land here even when their
                // underlying type is one of those listed.
                @object = null;
                return -19000;
            }

            // Every listed type returns success. A char is read as an 8-bit value and
            // reinterpreted as a byte first, so a stored -23 comes back as 233, that is U+00E9,
            // never as a negative code.
            return 0;
        }

        #endregion TryGet

        #region Set

        /// <summary>
        /// Converts ValueTypes supported by CVariants into a CVariant
        /// </summary>
        public unsafe CVariant* ToVariant(ValueType Object)
        {
            // A null box yields a null pointer rather than an empty variant, and nothing is
            // allocated.
            if (Object == null)
                return null;

            if (Object.GetType() == typeof(bool))
            {
                // If CMem.New returns null, the branch skips Construct, still marks itself done
                // and returns null, so the finally does not call Delete.
                CVariant* variant = (CVariant*)CMem.New(48);
                bool constructed = false;
                try
                {
                    // On success the block is not freed here; releasing it is left to whoever
                    // receives the returned pointer.
                    CVariant* result = variant != null ? CVariant_sharedptr_dib_CVariant_VariantStar.Construct(variant, (bool)Object, CVariant.VariantType.BoolType) : null;
                    constructed = true;
                    return result;
                }
                finally
                {
                    // This runs with constructed still false only when Construct threw, so the
                    // freshly allocated block is deleted before the exception propagates.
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
                    // A char is narrowed to a signed byte, keeping only its low 8 bits. 'A' (65)
                    // stays 65 and U+00E9 becomes -23, but U+0141 also becomes 65, so characters
                    // above U+00FF do not survive a round trip.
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
                    // IntPtr values are stored as raw pointers under the pointer tag; only the
                    // address is copied, not anything it points to.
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
        #endregion Set


        /// <summary>
        /// Both branches forward the same flag, so disposal is left entirely to SourceHandle.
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
