/*
 * Converts between native CVariant pointers and boxed .NET primitives for a package container,
 * picking a native getter or creator by exact runtime type. Reads go either through a given Type
 * or through the type of an existing boxed value, and the ref overload forwards to the Type
 * overload. Writes try a fixed list of primitives plus IntPtr, and pass any other struct with
 * public fields to the object overload as an object variant. Status comes back as an int: 0 on
 * success or on null input, -19000 for an unsupported read type.
 */
using System;

namespace Obratia.Dib.Managed.Media {
    public abstract unsafe class PackageContainerValueConverter : PackageContainerHandle {
        protected PackageContainerValueConverter(CPackageContainer* @object) : base(@object) {
        }

        public int FromVariant(CVariant* variant, ref object @object) {
            if (@object == null)
                return 0;
            ValueType value;
            var result = FromVariant(variant, @object.GetType(), out value);
            // Assigned even on failure, so an unsupported type leaves @object null next to the
            // -19000 result.
            @object = value;
            return result;
        }

        public int FromVariant(CVariant* variant, Type type, out ValueType @object) {
            // A null variant is not an error: the output is null and the status is 0, so callers
            // must check @object as well as the status.
            if (variant == null) {
                @object = null;
                return 0;
            }
            // Types are compared exactly, so enums and other struct types fall through to the
            // unsupported branch; a char is read through a byte cast, so only its low eight bits
            // survive.
            if (type == typeof(short))
                @object = Obratia.Dib.Media.DibCall.Variant_GetInt16(variant);
            else if (type == typeof(ushort))
                @object = Obratia.Dib.Media.DibCall.Variant_GetUInt16(variant);
            else if (type == typeof(int))
                @object = Obratia.Dib.Media.DibCall.Variant_GetInt32(variant);
            else if (type == typeof(uint))
                @object = Obratia.Dib.Media.DibCall.Variant_GetUInt32(variant);
            else if (type == typeof(long))
                @object = Obratia.Dib.Media.DibCall.Variant_GetInt64(variant);
            else if (type == typeof(ulong))
                @object = Obratia.Dib.Media.DibCall.Variant_GetUInt64(variant);
            else if (type == typeof(char))
                @object = (char)(byte)Obratia.Dib.Media.DibCall.Variant_GetChar(variant);
            else if (type == typeof(double))
                @object = Obratia.Dib.Media.DibCall.Variant_GetDouble(variant);
            else if (type == typeof(float))
                @object = Obratia.Dib.Media.DibCall.Variant_GetFloat(variant);
            else if (type == typeof(bool))
                @object = Obratia.Dib.Media.DibCall.Variant_GetBool(variant);
            else if (type == typeof(byte))
                @object = Obratia.Dib.Media.DibCall.Variant_GetUInt8(variant);
            else {
                // Any new supported type needs a branch above and a matching branch in ToVariant,
                // or reads of it end here.
                @object = null;
                return -19000;
            }
            return 0;
        }

        /// <summary>
        /// Returns null for a null input or for a struct type with no public fields, since
        /// Type.GetFields counts public static and instance fields. The checks run in order, so a
        /// primitive never reaches the field test.
        /// </summary>
        public CVariant* ToVariant(ValueType Object) {
            if (Object == null)
                return null;
            var type = Object.GetType();
            if (type == typeof(bool))
                return Obratia.Dib.Media.DibCall.Variant_Create((bool)Object, CVariant.VariantType.Bool);
            // A char goes out cast to sbyte, keeping only its low eight bits: 'A' (65)
            // round-trips, while a char above 255 loses its high bits.
            if (type == typeof(char))
                return Obratia.Dib.Media.DibCall.Variant_Create((sbyte)(char)Object, CVariant.VariantType.Char);
            if (type == typeof(byte))
                return Obratia.Dib.Media.DibCall.Variant_Create((byte)Object, CVariant.VariantType.UInt8);
            if (type == typeof(short))
                return Obratia.Dib.Media.DibCall.Variant_Create((short)Object, CVariant.VariantType.Int16);
            if (type == typeof(ushort))
                return Obratia.Dib.Media.DibCall.Variant_Create((ushort)Object, CVariant.VariantType.UInt16);
            if (type == typeof(int))
                return Obratia.Dib.Media.DibCall.Variant_Create((int)Object, CVariant.VariantType.Int32);
            if (type == typeof(uint))
                return Obratia.Dib.Media.DibCall.Variant_Create((uint)Object, CVariant.VariantType.UInt32);
            if (type == typeof(long))
                return Obratia.Dib.Media.DibCall.Variant_Create((long)Object, CVariant.VariantType.Int64);
            if (type == typeof(ulong))
                return Obratia.Dib.Media.DibCall.Variant_Create((ulong)Object, CVariant.VariantType.UInt64);
            if (type == typeof(float))
                return Obratia.Dib.Media.DibCall.Variant_Create((float)Object, CVariant.VariantType.Float);
            if (type == typeof(double))
                return Obratia.Dib.Media.DibCall.Variant_Create((double)Object, CVariant.VariantType.Double);
            if (type == typeof(IntPtr))
                return Obratia.Dib.Media.DibCall.Variant_Create((void*)(IntPtr)Object, CVariant.VariantType.Pointer);
            if (type.GetFields().Length == 0)
                return null;
            // The cast to object selects the object overload; without it the call would resolve to
            // this method again and recurse without end.
            return ToVariant((object)Object);
        }

        /// <summary>
        /// A struct with public fields travels as an object variant holding the boxed value.
        /// </summary>
        public CVariant* ToVariant(object Object) {
            // Every value is tagged Object whatever its type; typed variants come only from the
            // ValueType overload.
            return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
        }
    }
}
