/*
 * Converts between managed values and native variants. FromVariant reads a variant as one of a
 * fixed set of primitive types, chosen by the target type. ToVariant picks a native variant
 * constructor by the value's exact runtime type and builds the variant in fresh memory through
 * CreateVariant. Structs with public fields are sent as an object variant. A null variant or null
 * input gives a null result.
 */
using System;

namespace Obratia.Dib.Managed.Media
{
    public abstract partial class VariantConverterBase : MediaPropertiesHandle
    {
        /// <summary>
        /// Constructs a native variant in freshly allocated memory
        /// </summary>
        private unsafe delegate CVariant* VariantConstructor(CVariant* holder);

        protected VariantConverterBase()
        {
        }

        /// <summary>
        /// Wraps the specified native properties object, taking over the caller's reference
        /// </summary>
        protected unsafe VariantConverterBase(CMediaProperties* @object) : base((CMediaPropertiesExtension*)@object)
        {
        }

        public unsafe int FromVariant(CVariant* variant, ref object @object)
        {
            // The current value matters only for its runtime type, which picks the conversion; a
            // null value returns 0 and stays null.
            object  holder      = @object;

            if (holder == null)
            {
                return 0;
            }
            System.ValueType    value;
            int                 result  = FromVariant(variant, holder.GetType(), out value);

            // The boxed result replaces the caller's value, and becomes null when the type is not
            // supported.
            @object     = value;
            return result;
        }

        public unsafe int FromVariant(CVariant* variant, Type type, out System.ValueType @object)
        {
            // A null variant is not an error: the result is null and the code is 0.
            if (variant == null)
            {
                @object     = null;
                return 0;
            }
            // Types are compared exactly, so an enum or a nullable type falls through to the final
            // branch.
            if (type == typeof(short))
            {
                @object     = Module1.CVariant_ToShort(variant);
            }
            else if (type == typeof(ushort))
            {
                @object     = Module1.CVariant_ToUShort(variant);
            }
            else if (type == typeof(int))
            {
                @object     = Module1.CVariant_ToInt(variant);
            }
            else if (type == typeof(uint))
            {
                @object     = Module1.CVariant_ToUInt(variant);
            }
            else if (type == typeof(long))
            {
                @object     = Module1.CVariant_ToLong(variant);
            }
            else if (type == typeof(ulong))
            {
                @object     = Module1.CVariant_ToULong(variant);
            }
            else if (type == typeof(char))
            {
                // Passing the value through byte keeps the resulting char within 0 to 255.
                @object     = (char)(byte)Module1.CVariant_ToChar(variant);
            }
            else if (type == typeof(double))
            {
                @object     = Module1.CVariant_ToDouble(variant);
            }
            else if (type == typeof(float))
            {
                @object     = Module1.CVariant_ToFloat(variant);
            }
            else if (type == typeof(bool))
            {
                @object     = Module1.CVariant_ToBool(variant);
            }
            else if (type == typeof(byte))
            {
                @object     = Module1.CVariant_ToByte(variant);
            }
            else
            {
                @object     = null;
                // A target type that is not supported gives a null value and -19000.
                return -19000;
            }
            return 0;
        }

        public unsafe CVariant* ToVariant(System.ValueType Object)
        {
            // A null value gives a null variant, which FromVariant in turn reads back as null with
            // code 0.
            if (Object == null)
            {
                return null;
            }

            // Each branch checks the exact runtime type, so the boxed value is unboxed to exactly
            // that type and the matching tag is chosen.
            if (Object.GetType() == typeof(bool))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (bool)(Object), CVariant.VariantType.Bool));
            }
            else if (Object.GetType() == typeof(char))
            {
                // The char is passed as an sbyte under the WChar tag, so a char above 127 cannot
                // arrive unchanged.
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (sbyte)(char)(Object), CVariant.VariantType.WChar));
            }
            else if (Object.GetType() == typeof(byte))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (byte)(Object), CVariant.VariantType.Byte));
            }
            else if (Object.GetType() == typeof(short))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (short)(Object), CVariant.VariantType.Short));
            }
            else if (Object.GetType() == typeof(ushort))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (ushort)(Object), CVariant.VariantType.UShort));
            }
            else if (Object.GetType() == typeof(int))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (int)(Object), CVariant.VariantType.Int));
            }
            else if (Object.GetType() == typeof(uint))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (uint)(Object), CVariant.VariantType.UInt));
            }
            else if (Object.GetType() == typeof(long))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (long)(Object), CVariant.VariantType.Long));
            }
            else if (Object.GetType() == typeof(ulong))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (ulong)(Object), CVariant.VariantType.ULong));
            }
            else if (Object.GetType() == typeof(float))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (float)(Object), CVariant.VariantType.Float));
            }
            else if (Object.GetType() == typeof(double))
            {
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (double)(Object), CVariant.VariantType.Double));
            }
            else if (Object.GetType() == typeof(nint))
            {
                // A native-sized integer is passed as a raw pointer under the IntPtr tag.
                return CreateVariant(holder => Module1.CVariant_CVariant(holder, (void*)(IntPtr)(nint)(Object), CVariant.VariantType.IntPtr));
            }
            else if (Object.GetType().GetFields().Length == 0)
            {
                // Any other struct with no public fields gives null rather than a variant.
                return null;
            }

            // Remaining structs are boxed into an object variant through the overload below.
            return ToVariant((object)Object);
        }

        /// <summary>
        /// A struct with public fields travels as an object variant holding the boxed value.
        /// </summary>
        public unsafe CVariant* ToVariant(object Object)
        {
            // Any object that reaches this overload, not only a struct, is wrapped with the Object
            // tag.
            return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
        }

        /// <summary>
        /// Allocates a native variant and lets the constructor fill it, releasing the memory if that fails
        /// </summary>
        private static unsafe CVariant* CreateVariant(VariantConstructor construct)
        {
            // 48 bytes are allocated raw, and the delegate runs the chosen constructor in place on
            // them.
            CVariant*   holder0 = (CVariant*)Module1.operator_new(48uL);

            bool        success = false;

            CVariant*   holder1;

            try
            {
                if (holder0 != null)
                {
                    // The constructor's return value, not holder0, is what the caller receives.
                    holder1     = construct(holder0);
                }
                else
                {
                    // A null allocation returns null without calling the constructor.
                    holder1     = null;
                }

                success     = true;
            }
            finally
            {
                if (!success)
                {
                    // The raw memory is freed only when the constructor threw; the exception then
                    // continues to the caller.
                    Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                }
            }

            return holder1;
        }

        /// <summary>
        /// Disposes of the object.
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether the object should perform all necessary finalization 
        /// including disposal of un-managed resources.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both paths only forward to the base; this class keeps no native state of its own to
            // clear.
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
