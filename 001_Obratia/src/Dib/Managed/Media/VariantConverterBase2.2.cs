/*
 * Converts between native CVariant pointers and boxed managed primitives. FromVariant goes the
 * native-to-managed way: it matches the requested Type against a fixed list of primitives and
 * calls the matching native accessor. It returns 0 on success and -19000 when the type is not on
 * the list. ToVariant goes the other way: for each supported runtime type it allocates a 48-byte
 * native block, fills it through Set with the matching variant tag and returns the pointer. Other
 * types are passed on to an object overload or answered with null. Only exact type matches count,
 * so for example an enum type never reaches a numeric branch.
 */
namespace Obratia.Dib.Managed.Media {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Runtime.ExceptionServices;
    using System.Runtime.CompilerServices;
    public abstract class VariantConverterBase2 : MediaObjectBase { 
        unsafe public int FromVariant(CVariant* variant, ref object @object) {
            object object1 = @object;
            // With no sample value there is no type to convert to, so the method returns 0 and
            // leaves @object null without reading the variant.
            if ((object1 == null)) {
                return 0;
            }
            return this.FromVariant(variant, object1.GetType(), out @object);
        }
        unsafe public int FromVariant(CVariant* variant, Type type, out ValueType @object) {
            // A null variant counts as success: the result is 0 with a null value, so the caller
            // cannot tell a null variant from a variant that was read.
            if ((variant == null)) {
                @object = null;
                return 0;
            }
            // The comparison uses Type equality, not assignability, so derived or wrapper types
            // such as an enum over short or a Nullable<int> do not match here and fall through to
            // the unsupported result.
            if ((type == typeof(short))) {
                @object = ((ValueType)(Module1.__Variant_ToInt16(variant)));
            }
            else {
                if ((type == typeof(ushort))) {
                    @object = ((ValueType)(Module1.__Variant_ToUInt16(variant)));
                }
                else {
                    if ((type == typeof(int))) {
                        @object = ((ValueType)(Module1.__Variant_ToInt32(variant)));
                    }
                    else {
                        if ((type == typeof(uint))) {
                            @object = ((ValueType)(Module1.__Variant_ToUInt32(variant)));
                        }
                        else {
                            if ((type == typeof(long))) {
                                @object = ((ValueType)(Module1.__Variant_ToInt64(variant)));
                            }
                            else {
                                if ((type == typeof(ulong))) {
                                    @object = ((ValueType)(Module1.__Variant_ToUInt64(variant)));
                                }
                                else {
                                    // A char is read through the signed 8-bit accessor, so only
                                    // one byte survives. A stored -23 is read back as char 233,
                                    // because the byte is taken as unsigned before widening.
                                    if ((type == typeof(char))) {
                                        @object = ((ValueType)(((char)((byte)(Module1.__Variant_ToInt8(variant))))));
                                    }
                                    else {
                                        // Double is tested before float. Each branch calls only
                                        // its own accessor, so a float request never goes through
                                        // the double accessor.
                                        if ((type == typeof(double))) {
                                            @object = ((ValueType)(Module1.__Variant_ToDouble(variant)));
                                        }
                                        else {
                                            if ((type == typeof(float))) {
                                                @object = ((ValueType)(Module1.__Variant_ToFloat(variant)));
                                            }
                                            else {
                                                // Bool is read through its own accessor, not from an
                                                // integer branch.
                                                if ((type == typeof(bool))) {
                                                    @object = ((ValueType)(Module1.__Variant_ToBool(variant)));
                                                }
                                                else {
                                                    if ((type == typeof(byte))) {
                                                        @object = ((ValueType)(Module1.__Variant_ToUInt8(variant)));
                                                    }
                                                    else {
                                                        // @object is cleared before the error code is
                                                        // returned, so a failed call never leaves a stale
                                                        // value behind.
                                                        @object = null;
                                                        return -19000;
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
            // Reached by every matched type; the converted value is already in @object.
            return 0;
        }
        /// <summary>
        /// Picks a branch by the exact runtime type of the boxed value. Each supported primitive
        /// gets a fresh 48-byte native block that Set fills with the value and its matching variant
        /// tag, and the filled pointer is returned. A null input, a failed allocation or a type
        /// with no public fields gives null. Any other type is passed on to the object overload.
        /// </summary>
        unsafe public CVariant* ToVariant(ValueType Object) {
            // A null input gives a null pointer and no allocation.
            if ((Object == null)) {
                return null;
            }
            if ((Object.GetType() == typeof(bool))) {
                // Every primitive branch reserves the same 48 bytes, so one block size serves all
                // variant tags. The returned block goes to the caller, and this method does not
                // free it on the success path.
                CVariant* variant_ptr = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                try {
                    // If the native allocation returns null, the method returns null rather than
                    // throwing, so callers must check the pointer.
                    if ((variant_ptr != null)) {
                        return Module1.Set(variant_ptr, ((bool)(Object)), CVariant.VariantType.vtBOOL);
                    }
                    else {
                        return null;
                    }
                }
                catch {
                    Module1.__free(variant_ptr);
                    throw;
                }
            }
            else {
                if ((Object.GetType() == typeof(char))) {
                    CVariant* variant_ptr1 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                    try {
                        if ((variant_ptr1 != null)) {
                            // The char is narrowed to a signed byte, so only its low 8 bits are
                            // stored. Char 233 is stored as -23, and FromVariant turns it back
                            // into char 233 by reading the byte as unsigned.
                            return Module1.Set(variant_ptr1, ((sbyte)((char)(Object))), CVariant.VariantType.vtINT8);
                        }
                        else {
                            return null;
                        }
                    }
                    catch {
                        Module1.__free(variant_ptr1);
                        throw;
                    }
                }
                else {
                    if ((Object.GetType() == typeof(byte))) {
                        CVariant* variant_ptr2 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                        try {
                            if ((variant_ptr2 != null)) {
                                // A byte is stored with the unsigned 8-bit tag, apart from char,
                                // which uses the signed 8-bit tag.
                                return Module1.Set(variant_ptr2, ((byte)(Object)), CVariant.VariantType.vtUINT8);
                            }
                            else {
                                return null;
                            }
                        }
                        catch {
                            Module1.__free(variant_ptr2);
                            throw;
                        }
                    }
                    else {
                        if ((Object.GetType() == typeof(short))) {
                            CVariant* variant_ptr3 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                            try {
                                if ((variant_ptr3 != null)) {
                                    return Module1.Set(variant_ptr3, ((short)(Object)), CVariant.VariantType.vtINT16);
                                }
                                else {
                                    return null;
                                }
                            }
                            catch {
                                Module1.__free(variant_ptr3);
                                throw;
                            }
                        }
                        else {
                            if ((Object.GetType() == typeof(ushort))) {
                                CVariant* variant_ptr4 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                                try {
                                    if ((variant_ptr4 != null)) {
                                        return Module1.Set(variant_ptr4, ((ushort)(Object)), CVariant.VariantType.vtUINT16);
                                    }
                                    else {
                                        return null;
                                    }
                                }
                                catch {
                                    Module1.__free(variant_ptr4);
                                    throw;
                                }
                            }
                            else {
                                if ((Object.GetType() == typeof(int))) {
                                    CVariant* variant_ptr5 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                                    try {
                                        if ((variant_ptr5 != null)) {
                                            return Module1.Set(variant_ptr5, ((int)(Object)), CVariant.VariantType.vtINT32);
                                        }
                                        else {
                                            return null;
                                        }
                                    }
                                    catch {
                                        Module1.__free(variant_ptr5);
                                        throw;
                                    }
                                }
                                else {
                                    if ((Object.GetType() == typeof(uint))) {
                                        CVariant* variant_ptr6 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                                        try {
                                            if ((variant_ptr6 != null)) {
                                                return Module1.Set(variant_ptr6, ((uint)(Object)), CVariant.VariantType.vtUINT32);
                                            }
                                            else {
                                                return null;
                                            }
                                        }
                                        catch {
                                            Module1.__free(variant_ptr6);
                                            throw;
                                        }
                                    }
                                    else {
                                        if ((Object.GetType() == typeof(long))) {
                                            CVariant* variant_ptr7 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                                            try {
                                                if ((variant_ptr7 != null)) {
                                                    return Module1.Set(variant_ptr7, ((long)(Object)), CVariant.VariantType.vtINT64);
                                                }
                                                else {
                                                    return null;
                                                }
                                            }
                                            catch {
                                                Module1.__free(variant_ptr7);
                                                throw;
                                            }
                                        }
                                        else {
                                            if ((Object.GetType() == typeof(ulong))) {
                                                CVariant* variant_ptr8 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                                                try {
                                                    if ((variant_ptr8 != null)) {
                                                        // Signed and unsigned widths each get their own tag,
                                                        // such as vtINT64 here versus vtUINT64, so the sign
                                                        // information travels with the value.
                                                        return Module1.Set(variant_ptr8, ((ulong)(Object)), CVariant.VariantType.vtUINT64);
                                                    }
                                                    else {
                                                        return null;
                                                    }
                                                }
                                                catch {
                                                    Module1.__free(variant_ptr8);
                                                    throw;
                                                }
                                            }
                                            else {
                                                if ((Object.GetType() == typeof(float))) {
                                                    CVariant* variant_ptr9 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                                                    try {
                                                        if ((variant_ptr9 != null)) {
                                                            return Module1.Set(variant_ptr9, ((float)(Object)), CVariant.VariantType.vtFLOAT);
                                                        }
                                                        else {
                                                            return null;
                                                        }
                                                    }
                                                    catch {
                                                        Module1.__free(variant_ptr9);
                                                        throw;
                                                    }
                                                }
                                                else {
                                                    if ((Object.GetType() == typeof(double))) {
                                                        CVariant* variant_ptr10 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                                                        try {
                                                            if ((variant_ptr10 != null)) {
                                                                return Module1.Set(variant_ptr10, ((double)(Object)), CVariant.VariantType.vtDOUBLE);
                                                            }
                                                            else {
                                                                return null;
                                                            }
                                                        }
                                                        catch {
                                                            Module1.__free(variant_ptr10);
                                                            throw;
                                                        }
                                                    }
                                                    else {
                                                        if ((Object.GetType() == typeof(IntPtr))) {
                                                            CVariant* variant_ptr11 = ((CVariant*)(Module1.__malloc(((ulong)(48)))));
                                                            try {
                                                                if ((variant_ptr11 != null)) {
                                                                    // The IntPtr is stored as a raw address under the
                                                                    // vtOBJECT tag. Only the address is placed in the
                                                                    // variant; the memory it points to is not copied.
                                                                    return Module1.Set(variant_ptr11, ((IntPtr)(Object)).ToPointer(), CVariant.VariantType.vtOBJECT);
                                                                }
                                                                else {
                                                                    return null;
                                                                }
                                                            }
                                                            catch {
                                                                Module1.__free(variant_ptr11);
                                                                throw;
                                                            }
                                                        }
                                                        else {
                                                            // GetFields returns only public fields, static ones
                                                            // included, so a value type whose fields are all
                                                            // private gets null here instead of a variant.
                                                            if ((Object.GetType().GetFields().Length == 0)) {
                                                                return null;
                                                            }
                                                            else {
                                                                // Boxing to object moves the call to the ToVariant
                                                                // overload that takes object, so this branch does no
                                                                // allocation of its own.
                                                                return ToVariant(((object)(Object)));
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
        /// This class holds no native state of its own, so the try block is empty and Dispose only
        /// forwards to the base class on both paths.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }

        }
    }
}
