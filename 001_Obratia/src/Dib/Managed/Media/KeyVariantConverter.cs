/*
 * Mirrors the media-side converter on top of the encryption-key handle, moving boxed primitive
 * values into and out of native CVariant objects. FromVariant chooses a NativeMethods reader by
 * comparing a target Type, or the runtime type of a template value, and returns 0 or -19000.
 * ToVariant chooses a constructor by the value's exact runtime type, builds the variant in a
 * freshly allocated native block and gives the pointer to the caller. A try/finally guard frees
 * the block whenever construction throws, and Dispose only forwards to the base.
 */
using System;
using System.Linq;

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Declares no constructor, so its implicit one chains to EncryptionKeyHandle's parameterless
    /// constructor and the key pointer starts null; neither FromVariant overload reads it.
    /// </summary>
    public unsafe abstract class KeyVariantConverter : EncryptionKeyHandle
    {
        public int FromVariant(CVariant* variant, ref object @object)
        {
            // Taken into a local first because @object is overwritten after the typed call, and
            // the runtime type must be read before that.
            object current = @object;
            // A null template gives no target type, so 0 comes back and @object stays null; the
            // variant is not examined.
            if (current != null)
            {
                System.ValueType value;
                // The template's exact runtime type decides the branch, so a boxed enum or any
                // reference type matches nothing and yields -19000.
                int result = this.FromVariant(variant, current.GetType(), out value);
                // Written even on failure, so a null variant or an unsupported template type
                // leaves @object null.
                @object = value;
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Reads a variant as one of short, ushort, int, uint, long, ulong, char, double, float,
        /// bool or byte and boxes the result into ValueType. Every supported type returns 0; the
        /// branches depend only on the arguments.
        /// </summary>
        public int FromVariant(CVariant* variant, System.Type type, out System.ValueType @object)
        {
            // A null variant is not reported as a failure: 0 comes back with a null value, so
            // callers need to check the value as well as the code.
            if (variant == null)
            {
                @object = null;
                return 0;
            }
            // Matching uses exact Type equality, so Nullable types and enum types never reach a
            // reader even when their underlying type is listed here.
            if (type == typeof(short))
            {
                // The reader's result is boxed into the out parameter, so a caller must unbox it
                // as exactly this primitive type.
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
                                                    // Pairs with ToVariant's bool branch, which writes
                                                    // the Boolean tag.
                                                    @object = NativeMethods.VariantToBoolean(variant);
                                                    return 0;
                                                }
                                                else
                                                {
                                                    // Last test; typeof(sbyte), typeof(IntPtr) and enum
                                                    // types match none of the branches above.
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
            // The single failure exit: -19000 with a null value, reached by every unmatched type,
            // including IntPtr and enums, which ToVariant can produce but this method cannot read.
            @object = null;
            return -19000;
        }

        /// <summary>
        /// Builds a native variant for a boxed value and returns its pointer, or null. Exact
        /// runtime type selects the branch, in order bool, char, byte, short, ushort, int, uint,
        /// long, ulong, float, double, IntPtr, any enum, then other structs. Each primitive branch
        /// allocates first, constructs inside try, sets constructed once construction returns, and
        /// frees the block in finally only if that flag is still false. The caller owns any
        /// non-null pointer returned.
        /// </summary>
        public CVariant* ToVariant(System.ValueType Object)
        {
            // Null in, null out, with no allocation; a boxed Nullable with no value is also null
            // here.
            if (Object == null)
            {
                return null;
            }
            if (Object.GetType() == typeof(bool))
            {
                // Allocation happens outside the try so that the finally can reach the block; each
                // branch passes the same size, 48.
                CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                // Stays false until ConstructVariant has returned, telling the finally whether to
                // release the block.
                bool constructed = false;
                try
                {
                    CVariant* result;
                    // A null block from Allocate is passed on as a null result without throwing,
                    // and there is then nothing for the finally to free.
                    if (memory != null)
                    {
                        // The exact-type check above makes this unboxing cast safe; the value is
                        // tagged Boolean.
                        result = NativeMethods.ConstructVariant(memory, (bool) Object, CVariant.VariantType.Boolean);
                    }
                    else
                    {
                        result = null;
                    }
                    // From here the block belongs to the returned pointer, so the finally leaves
                    // it alone.
                    constructed = true;
                    return result;
                }
                finally
                {
                    // Only a throw from ConstructVariant leaves the flag false, and the block is
                    // freed before the exception continues upward.
                    if (!constructed)
                    {
                        NativeMethods.Free(memory);
                    }
                }
            }
            else
            {
                // char is written under the SByte tag, which is the tag FromVariant's char branch
                // expects.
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
                                // byte is written unchanged under the Byte tag; every value 0 to
                                // 255 fits.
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
                        // The next integer branches change only the unboxing cast and tag
                        // (short/Int16, ushort/UInt16, int/Int32, uint/UInt32, long/Int64,
                        // ulong/UInt64); since each check is an exact match, reordering them would
                        // not change any result.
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
                                            // Only a genuine int lands here; an int-based enum has
                                            // a different runtime type and is handled by the
                                            // IsEnum branch below.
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
                                                // uint is kept under its own tag, so 3000000000 is
                                                // not pushed into the signed Int32 range.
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
                                                            // float keeps the Single tag; double is handled
                                                            // separately with the Double tag.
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
                                                        // Checked after the numeric types, since none of
                                                        // their exact matches accept IntPtr.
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
                                                                    // the variant is built from the raw address under
                                                                    // the Pointer tag; IntPtr.Zero gives a null address.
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
                                                            // Enums are written as Int32 variants of their
                                                            // numeric value, so a member with value 7 becomes
                                                            // Int32 7 and its enum type is not recorded.
                                                            if (Object.GetType().IsEnum)
                                                            {
                                                                CVariant* memory = (CVariant*) NativeMethods.Allocate(48);
                                                                bool constructed = false;
                                                                try
                                                                {
                                                                    CVariant* result;
                                                                    if (memory != null)
                                                                    {
                                                                        // The enum's numeric value is converted to int whatever
                                                                        // its underlying type; a value outside the Int32 range
                                                                        // throws inside the try, leaving constructed false so
                                                                        // the finally frees the block before the exception
                                                                        // surfaces.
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
                                                                // Any other value type, such as sbyte, decimal or a
                                                                // user struct, arrives here. GetFields returns
                                                                // public fields, including static and constant ones,
                                                                // so only a type with no public fields at all gets
                                                                // null, and no block is allocated.
                                                                if (Object.GetType().GetFields().Length == 0)
                                                                {
                                                                    return null;
                                                                }
                                                                else
                                                                {
                                                                    // The System.Object cast directs overload resolution
                                                                    // to the ToVariant overload taking object instead of
                                                                    // calling this method again.
                                                                    return ToVariant((System.Object) Object);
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
        /// No cleanup of its own: with disposing true, the return still runs the finally, so
        /// base.Dispose(true) runs once and the call below is skipped.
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
            // Reached only with disposing false, which is passed to the base unchanged.
            base.Dispose(false);
        }
    }
}
