/*
 * Converts between boxed .NET value types and native CVariant objects through NativeMethods.
 * FromVariant reads a variant into a value whose kind comes either from an explicit Type or from
 * the runtime type of a value the caller already holds, and reports the outcome as an int code.
 * ToVariant goes the other way: it tests the value's exact runtime type, allocates a native block,
 * constructs a typed variant in it and returns the pointer, which the caller then owns. Each
 * allocation is guarded so the block is freed if construction throws, and Dispose only forwards to
 * the base class.
 */
using System;
using System.Linq;

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Neither FromVariant overload reads instance fields, so their results depend only on the
    /// arguments; being abstract, the class is used through a subclass.
    /// </summary>
    public unsafe abstract class VariantConverter4 : PackageMediaBase
    {
        public int FromVariant(CVariant* variant, ref object @object)
        {
            // The current value is read once into a local so its runtime type can be taken before
            // @object is overwritten by the typed overload's result.
            object current = @object;
            // With a null @object there is no type to convert to, so the method returns 0 and
            // leaves @object null without looking at the variant.
            if (current != null)
            {
                System.ValueType value;
                // GetType yields the boxed value's exact runtime type, so a boxed enum or a string
                // here matches no branch in the typed overload and produces -19000.
                int result = this.FromVariant(variant, current.GetType(), out value);
                // @object is replaced even on failure: a null variant or an unsupported type
                // leaves it null and the template value is discarded.
                @object = value;
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Reads a variant as the requested primitive type and returns it boxed as ValueType.
        /// Supported types are short, ushort, int, uint, long, ulong, char, double, float, bool and
        /// byte, and every match returns 0. No instance state is involved, so the same variant and
        /// type always take the same branch.
        /// </summary>
        public int FromVariant(CVariant* variant, System.Type type, out System.ValueType @object)
        {
            // A null variant counts as success, not an error: the code is 0 and the value null, so
            // a caller testing only the return code must also check the value for null.
            if (variant == null)
            {
                @object = null;
                return 0;
            }
            // Each test is exact Type equality, so typeof(int?) or an int-based enum type does not
            // match the int branch and ends at the -19000 fallthrough.
            if (type == typeof(short))
            {
                // The reader's result is boxed when stored into the ValueType out parameter, so a
                // later unboxing cast must name this same primitive type.
                @object = NativeMethods.VariantToInt16(variant);
                return 0;
            }
            else
            {
                if (type == typeof(ushort))
                {
                    @object = NativeMethods.VariantToUInt16(variant);
                    return 0;
                }
                else
                {
                    if (type == typeof(int))
                    {
                        @object = NativeMethods.VariantToInt32(variant);
                        return 0;
                    }
                    else
                    {
                        if (type == typeof(uint))
                        {
                            @object = NativeMethods.VariantToUInt32(variant);
                            return 0;
                        }
                        else
                        {
                            if (type == typeof(long))
                            {
                                @object = NativeMethods.VariantToInt64(variant);
                                return 0;
                            }
                            else
                            {
                                if (type == typeof(ulong))
                                {
                                    @object = NativeMethods.VariantToUInt64(variant);
                                    return 0;
                                }
                                else
                                {
                                    if (type == typeof(char))
                                    {
                                        @object = (char) ((byte) NativeMethods.VariantToSByte(variant));
                                        return 0;
                                    }
                                    else
                                    {
                                        if (type == typeof(double))
                                        {
                                            @object = NativeMethods.VariantToDouble(variant);
                                            return 0;
                                        }
                                        else
                                        {
                                            if (type == typeof(float))
                                            {
                                                @object = NativeMethods.VariantToSingle(variant);
                                                return 0;
                                            }
                                            else
                                            {
                                                if (type == typeof(bool))
                                                {
                                                    // A Boolean variant written by ToVariant's bool
                                                    // branch is read back through this branch.
                                                    @object = NativeMethods.VariantToBoolean(variant);
                                                    return 0;
                                                }
                                                else
                                                {
                                                    // byte is the last type tested; there is no sbyte
                                                    // branch, so asking for typeof(sbyte) falls through
                                                    // to -19000.
                                                    if (type == typeof(byte))
                                                    {
                                                        @object = NativeMethods.VariantToByte(variant);
                                                        return 0;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Every type not matched above ends here, including IntPtr and enum types that
            // ToVariant can write, so those values cannot be read back through this method. -19000
            // is the only non-zero code this method returns, and it always comes with a null
            // value.
            @object = null;
            return -19000;
        }

        /// <summary>
        /// Allocates and constructs a native variant holding the given value and returns it, or
        /// null. The exact runtime type picks the branch: bool, char, byte, short, ushort, int,
        /// uint, long, ulong, float, double, IntPtr, then any enum, then other structs. Every
        /// primitive branch follows one pattern: allocate, construct inside try, mark the block as
        /// handed over, and free it in finally only if construction did not complete. A non-null
        /// pointer returned here belongs to the caller.
        /// </summary>
        public CVariant* ToVariant(System.ValueType Object)
        {
            // A null reference, which includes a boxed empty Nullable, yields null before any
            // allocation, so there is nothing to free.
            if (Object == null)
            {
                return null;
            }
            if (Object.GetType() == typeof(bool))
            {
                // The block is requested before the try so the finally below can always see it;
                // every branch passes NativeMethods.Allocate the same size, 48.
                CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                // constructed records whether the block has passed to the return value; it stays
                // false if anything before the assignment below throws.
                bool constructed = false;
                try
                {
                    CVariant* result;
                    // When allocation yields null the method returns null instead of throwing, and
                    // since nothing was allocated the finally has nothing to free.
                    if (memory != null)
                    {
                        // The unboxing cast cannot fail because the exact type was just checked;
                        // the variant is tagged Boolean.
                        result = NativeMethods.ConstructVariant(memory, (bool) Object, CVariant.VariantType.Boolean);
                    }
                    else
                    {
                        result = null;
                    }
                    // Set only after ConstructVariant returns, so the finally keeps the block on
                    // the success path and does nothing on the null-allocation path.
                    constructed = true;
                    return result;
                }
                finally
                {
                    // constructed is false here only when ConstructVariant threw, and the block is
                    // then released before the exception propagates.
                    if (!constructed)
                    {
                        NativeMethods.Free(memory);
                    }
                }
            }
            else
            {
                // char is stored as a signed byte tagged SByte, the same representation
                // FromVariant reads back for char.
                if (Object.GetType() == typeof(char))
                {
                    CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                    bool constructed = false;
                    try
                    {
                        CVariant* result;
                        if (memory != null)
                        {
                            result = NativeMethods.ConstructVariant(memory, (sbyte) ((char) Object), CVariant.VariantType.SByte);
                        }
                        else
                        {
                            result = null;
                        }
                        constructed = true;
                        return result;
                    }
                    finally
                    {
                        if (!constructed)
                        {
                            NativeMethods.Free(memory);
                        }
                    }
                }
                else
                {
                    if (Object.GetType() == typeof(byte))
                    {
                        CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                        bool constructed = false;
                        try
                        {
                            CVariant* result;
                            if (memory != null)
                            {
                                // byte maps to a Byte variant directly; all values 0 to 255 fit
                                // without conversion.
                                result = NativeMethods.ConstructVariant(memory, (byte) Object, CVariant.VariantType.Byte);
                            }
                            else
                            {
                                result = null;
                            }
                            constructed = true;
                            return result;
                        }
                        finally
                        {
                            if (!constructed)
                            {
                                NativeMethods.Free(memory);
                            }
                        }
                    }
                    else
                    {
                        // From here the integer branches differ only in the unboxing cast and tag:
                        // short to Int16, ushort to UInt16, int to Int32, uint to UInt32, long to
                        // Int64, ulong to UInt64. Because each test is an exact type match, the
                        // order of these checks never changes which branch runs.
                        if (Object.GetType() == typeof(short))
                        {
                            CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                            bool constructed = false;
                            try
                            {
                                CVariant* result;
                                if (memory != null)
                                {
                                    result = NativeMethods.ConstructVariant(memory, (short) Object, CVariant.VariantType.Int16);
                                }
                                else
                                {
                                    result = null;
                                }
                                constructed = true;
                                return result;
                            }
                            finally
                            {
                                if (!constructed)
                                {
                                    NativeMethods.Free(memory);
                                }
                            }
                        }
                        else
                        {
                            if (Object.GetType() == typeof(ushort))
                            {
                                CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                bool constructed = false;
                                try
                                {
                                    CVariant* result;
                                    if (memory != null)
                                    {
                                        result = NativeMethods.ConstructVariant(memory, (ushort) Object, CVariant.VariantType.UInt16);
                                    }
                                    else
                                    {
                                        result = null;
                                    }
                                    constructed = true;
                                    return result;
                                }
                                finally
                                {
                                    if (!constructed)
                                    {
                                        NativeMethods.Free(memory);
                                    }
                                }
                            }
                            else
                            {
                                if (Object.GetType() == typeof(int))
                                {
                                    CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                    bool constructed = false;
                                    try
                                    {
                                        CVariant* result;
                                        if (memory != null)
                                        {
                                            // A plain int lands here, but an int-based enum does
                                            // not, because its runtime type differs from
                                            // typeof(int); the IsEnum branch further down handles
                                            // it instead.
                                            result = NativeMethods.ConstructVariant(memory, (int) Object, CVariant.VariantType.Int32);
                                        }
                                        else
                                        {
                                            result = null;
                                        }
                                        constructed = true;
                                        return result;
                                    }
                                    finally
                                    {
                                        if (!constructed)
                                        {
                                            NativeMethods.Free(memory);
                                        }
                                    }
                                }
                                else
                                {
                                    if (Object.GetType() == typeof(uint))
                                    {
                                        CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                        bool constructed = false;
                                        try
                                        {
                                            CVariant* result;
                                            if (memory != null)
                                            {
                                                // uint keeps its full range: 4000000000 is stored
                                                // under the UInt32 tag rather than being forced into
                                                // Int32.
                                                result = NativeMethods.ConstructVariant(memory, (uint) Object, CVariant.VariantType.UInt32);
                                            }
                                            else
                                            {
                                                result = null;
                                            }
                                            constructed = true;
                                            return result;
                                        }
                                        finally
                                        {
                                            if (!constructed)
                                            {
                                                NativeMethods.Free(memory);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (Object.GetType() == typeof(long))
                                        {
                                            CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                            bool constructed = false;
                                            try
                                            {
                                                CVariant* result;
                                                if (memory != null)
                                                {
                                                    result = NativeMethods.ConstructVariant(memory, (long) Object, CVariant.VariantType.Int64);
                                                }
                                                else
                                                {
                                                    result = null;
                                                }
                                                constructed = true;
                                                return result;
                                            }
                                            finally
                                            {
                                                if (!constructed)
                                                {
                                                    NativeMethods.Free(memory);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (Object.GetType() == typeof(ulong))
                                            {
                                                CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                                bool constructed = false;
                                                try
                                                {
                                                    CVariant* result;
                                                    if (memory != null)
                                                    {
                                                        result = NativeMethods.ConstructVariant(memory, (ulong) Object, CVariant.VariantType.UInt64);
                                                    }
                                                    else
                                                    {
                                                        result = null;
                                                    }
                                                    constructed = true;
                                                    return result;
                                                }
                                                finally
                                                {
                                                    if (!constructed)
                                                    {
                                                        NativeMethods.Free(memory);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Object.GetType() == typeof(float))
                                                {
                                                    CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                                    bool constructed = false;
                                                    try
                                                    {
                                                        CVariant* result;
                                                        if (memory != null)
                                                        {
                                                            // float is unboxed as float and tagged Single;
                                                            // double gets its own Double branch next.
                                                            result = NativeMethods.ConstructVariant(memory, (float) Object, CVariant.VariantType.Single);
                                                        }
                                                        else
                                                        {
                                                            result = null;
                                                        }
                                                        constructed = true;
                                                        return result;
                                                    }
                                                    finally
                                                    {
                                                        if (!constructed)
                                                        {
                                                            NativeMethods.Free(memory);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (Object.GetType() == typeof(double))
                                                    {
                                                        CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                                        bool constructed = false;
                                                        try
                                                        {
                                                            CVariant* result;
                                                            if (memory != null)
                                                            {
                                                                result = NativeMethods.ConstructVariant(memory, (double) Object, CVariant.VariantType.Double);
                                                            }
                                                            else
                                                            {
                                                                result = null;
                                                            }
                                                            constructed = true;
                                                            return result;
                                                        }
                                                        finally
                                                        {
                                                            if (!constructed)
                                                            {
                                                                NativeMethods.Free(memory);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Tested after all numeric types; IntPtr is a value
                                                        // type that none of the earlier exact matches catch.
                                                        if (Object.GetType() == typeof(System.IntPtr))
                                                        {
                                                            CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                                            bool constructed = false;
                                                            try
                                                            {
                                                                CVariant* result;
                                                                if (memory != null)
                                                                {
                                                                    // The IntPtr is unboxed and converted to void*, so
                                                                    // the variant receives the raw address tagged
                                                                    // Pointer; IntPtr.Zero passes a null address.
                                                                    result = NativeMethods.ConstructVariant(memory, (void*) ((System.IntPtr) Object), CVariant.VariantType.Pointer);
                                                                }
                                                                else
                                                                {
                                                                    result = null;
                                                                }
                                                                constructed = true;
                                                                return result;
                                                            }
                                                            finally
                                                            {
                                                                if (!constructed)
                                                                {
                                                                    NativeMethods.Free(memory);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Any enum reaches this branch and is written as an
                                                            // Int32 variant of its numeric value, so an enum
                                                            // member with value 3 becomes Int32 3 and its enum
                                                            // type is not recorded.
                                                            if (Object.GetType().IsEnum)
                                                            {
                                                                CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                                                bool constructed = false;
                                                                try
                                                                {
                                                                    CVariant* result;
                                                                    if (memory != null)
                                                                    {
                                                                        // The enum's value is converted to int whatever its
                                                                        // underlying type; a value outside the Int32 range
                                                                        // throws inside the try, constructed stays false and
                                                                        // the finally frees the block before the exception
                                                                        // propagates.
                                                                        result = NativeMethods.ConstructVariant(memory, Convert.ToInt32(Object), CVariant.VariantType.Int32);
                                                                    }
                                                                    else
                                                                    {
                                                                        result = null;
                                                                    }
                                                                    constructed = true;
                                                                    return result;
                                                                }
                                                                finally
                                                                {
                                                                    if (!constructed)
                                                                    {
                                                                        NativeMethods.Free(memory);
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Other value types, such as sbyte, decimal or a
                                                                // user struct, reach this test. GetFields lists
                                                                // public fields, static and constant ones included,
                                                                // so a type with no public fields at all gets null
                                                                // without any allocation.
                                                                if (Object.GetType().GetFields().Length == 0)
                                                                {
                                                                    return null;
                                                                }
                                                                else
                                                                {
                                                                    // The cast to System.Object makes overload
                                                                    // resolution pick the ToVariant overload that takes
                                                                    // object, so a struct with public fields is
                                                                    // converted there rather than re-entering this
                                                                    // method.
                                                                    return this.ToVariant((System.Object) Object);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A struct with public fields travels as an object variant holding the boxed value.
        /// </summary>
        public CVariant* ToVariant(object Object)
        {
            return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
        }

        /// <summary>
        /// Adds no cleanup of its own. With disposing true, the return inside try still runs the
        /// finally, so base.Dispose(true) runs exactly once and the call below is skipped.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // Reached only when disposing is false; the flag is forwarded unchanged.
            base.Dispose(false);
        }
    }
}
