/*
 * Converts between managed values and native CVariant objects. FromVariant reads a variant into a
 * boxed primitive chosen by a Type, which is either given directly or taken from an existing
 * object's runtime type. ToVariant allocates a native variant and constructs it with the matching
 * VariantType; a struct with public fields is sent instead to an object-typed variant. Failure
 * shows as a nonzero int from FromVariant and as a null pointer from ToVariant.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using static NativeModule;

namespace Obratia.Dib.Managed.Media
{
    public abstract class VariantConverterBase4 : PackageMediaBase
    {
        public unsafe int FromVariant(CVariant* variant, ref object @object)
        {
            object current = @object;
            if (current == null)
                return 0;
            ValueType value;
            int result = this.FromVariant(variant, current.GetType(), out value);
            // Assigned even on failure, so an unsupported type such as string leaves @object null
            // and the method returns the error code.
            @object = value;
            return result;
        }

        /// <summary>
        /// Matches the Type by exact equality, so typeof(int?) or any other type matches no branch
        /// and yields -19000. A null variant yields a null value with result 0, so callers should
        /// check the value as well as the result.
        /// </summary>
        public unsafe int FromVariant(CVariant* variant, Type type, out ValueType @object)
        {
            if (variant == null)
            {
                @object = null;
                return 0;
            }
            // Each branch calls the CVariant_To* reader named for the type and boxes the result.
            // For char, the reader's result is cut to its low byte and then widened, so 0xE9 comes
            // back as U+00E9.
            if (type == typeof(short))
                @object = (ValueType)CVariant_ToInt16(variant);
            else if (type == typeof(ushort))
                @object = (ValueType)CVariant_ToUInt16(variant);
            else if (type == typeof(int))
                @object = (ValueType)CVariant_ToInt32(variant);
            else if (type == typeof(uint))
                @object = (ValueType)CVariant_ToUInt32(variant);
            else if (type == typeof(long))
                @object = (ValueType)CVariant_ToInt64(variant);
            else if (type == typeof(ulong))
                @object = (ValueType)CVariant_ToUInt64(variant);
            else if (type == typeof(char))
                @object = (ValueType)(char)(byte)CVariant_ToChar(variant);
            else if (type == typeof(double))
                @object = (ValueType)CVariant_ToDouble(variant);
            else if (type == typeof(float))
                @object = (ValueType)CVariant_ToSingle(variant);
            else if (type == typeof(bool))
                @object = (ValueType)CVariant_ToBoolean(variant);
            else if (type == typeof(byte))
                @object = (ValueType)CVariant_ToByte(variant);
            else
            {
                @object = null;
                return -19000;
            }
            return 0;
        }

        /// <summary>
        /// Matches the runtime type exactly, with one branch per primitive plus IntPtr. Each branch
        /// gets native memory from new_object, constructs the variant there with the value and its
        /// VariantType, and returns null if the allocation was null.
        /// </summary>
        public unsafe CVariant* ToVariant(ValueType Object)
        {
            if (Object == null)
                return (CVariant*)0;
            if (Object.GetType() == typeof(bool))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (bool)(object)Object, CVariant.VariantType.Bool);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(char))
            {
                var p = (CVariant*)new_object((ulong)48);
                // The char goes in as sbyte, keeping its low eight bits as a signed value. 'A'
                // (65) stays 65 and U+00E9 (233) becomes -23, which FromVariant turns back into
                // U+00E9. U+0101 (257), however, becomes 1 and comes back as U+0001.
                if (p != null)
                    return CVariant_Construct(p, (sbyte)(char)(object)Object, CVariant.VariantType.Char);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(byte))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (byte)(object)Object, CVariant.VariantType.Byte);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(short))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (short)(object)Object, CVariant.VariantType.Short);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(ushort))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (ushort)(object)Object, CVariant.VariantType.UShort);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(int))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (int)(object)Object, CVariant.VariantType.Int);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(uint))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (uint)(object)Object, CVariant.VariantType.UInt);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(long))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (long)(object)Object, CVariant.VariantType.Long);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(ulong))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (ulong)(object)Object, CVariant.VariantType.ULong);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(float))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (float)(object)Object, CVariant.VariantType.Float);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(double))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (double)(object)Object, CVariant.VariantType.Double);
                return (CVariant*)0;
            }
            if (Object.GetType() == typeof(IntPtr))
            {
                var p = (CVariant*)new_object((ulong)48);
                if (p != null)
                    return CVariant_Construct(p, (void*)(IntPtr)(object)Object, CVariant.VariantType.Pointer);
                return (CVariant*)0;
            }
            // Any other value type proceeds only if Type.GetFields() finds a public field, static
            // ones included; a struct with only private fields yields a null pointer.
            if (Object.GetType().GetFields().Length == 0)
                return (CVariant*)0;
            // The cast to object selects the object overload; without it, overload resolution
            // would pick ToVariant(ValueType) again and recurse without end.
            return this.ToVariant((object)Object);
        }

        /// <summary>
        /// A struct with public fields travels as an object variant holding the boxed value.
        /// </summary>
        public unsafe CVariant* ToVariant(object Object)
        {
            return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
