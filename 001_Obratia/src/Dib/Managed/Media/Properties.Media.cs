/*
 * Converts between managed values and native variants for property containers. FromVariant chooses
 * a native export by the requested managed type and boxes the result. ToVariant goes the other way
 * and creates a native variant tagged with the matching variant type. Primitive types map one to
 * one, IntPtr travels as a pointer variant, and a struct with public fields falls back to an
 * object variant.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;
namespace Obratia.Dib.Managed.Media
{
	unsafe public abstract partial class VariantPropertyBase : NativeProperties
	{
		protected VariantPropertyBase ()
		{
		}

		protected VariantPropertyBase (MC::CProperties* @object) : base (@object)
		{
		}

		#region DibPropertyValueContainer

		unsafe public int FromVariant (MC::CVariant* variant, ref object obj)
		{
			// When obj is null its type can't be known, so nothing is read, obj stays null and 0
			// comes back.
			if (obj == null)
				return 0;

			// The runtime type of the value already in obj picks the conversion. For example, obj
			// holding an int 0 reads the variant as Int32 and replaces obj with the boxed result.
			Type type = obj.GetType();
			ValueType value;
			int	err	= FromVariant(variant, type, out value);
			obj = value;

			return err;
		}

		unsafe public int FromVariant (MC::CVariant* variant, Type type, out ValueType obj)
		{
			// A null variant is not treated as an error: obj becomes null and the code is 0.
			if (variant == null)
			{
				obj = null;
				return 0;
			}

			if (type == typeof (System.Int16))
			{
				obj = (System.Int16)MC::CharmExports.Variant_To_Int16(variant);
			}
			else if (type == typeof (System.UInt16))
			{
				obj = (System.UInt16)MC::CharmExports.Variant_To_UInt16(variant);
			}
			else if (type == typeof (System.Int32))
			{
				obj = (System.Int32)MC::CharmExports.Variant_To_Int32(variant);
			}
			else if (type == typeof (System.UInt32))
			{
				obj = (System.UInt32)MC::CharmExports.Variant_To_UInt32(variant);
			}
			else if (type == typeof (System.Int64))
			{
				obj = (System.Int64)MC::CharmExports.Variant_To_Int64(variant);
			}
			else if (type == typeof (System.UInt64))
			{
				obj = (System.UInt64)MC::CharmExports.Variant_To_UInt64(variant);
			}
			else if (type == typeof (System.Char))
			{
				// Char is read through the signed 8-bit export, which matches ToVariant writing
				// Char as VT_SINT8.
				obj = (System.Char)MC::CharmExports.Variant_To_SInt8(variant);
			}
			else if (type == typeof (System.Double))
			{
				obj = (System.Double)MC::CharmExports.Variant_To_Float64(variant);
			}
			else if (type == typeof (System.Single))
			{
				obj = (System.Single)MC::CharmExports.Variant_To_Float32(variant);
			}
			else if (type == typeof (System.Boolean))
			{
				obj = (System.Boolean)MC::CharmExports.Variant_To_Bool(variant);
			}
			else if (type == typeof (System.Byte))
			{
				obj = (System.Byte)MC::CharmExports.Variant_To_UInt8(variant);
			}
			else
			{
				// Any type outside this list, decimal and string among them, returns -19000 with a
				// null result.
				obj = null;
				return -19000;
			}

			return 0;
		}

        unsafe public MC::CVariant* ToVariant (System.ValueType Object)
		{
			// A null value yields a null variant pointer. Callers also get null for a value type
			// with no public fields, so they must handle null either way.
			if (Object == null)
			{
				return null;
			}

			if (Object.GetType() == typeof (System.Boolean))
			{
				return MC::CVariant.create ((bool) Object, MC::CVariant.VariantType.VT_BOOL);
			}

			if (Object.GetType() == typeof (System.Char))
			{
				// The char is narrowed to sbyte, the same 8-bit form that FromVariant reads back.
				return MC::CVariant.create ((sbyte) (char) Object, MC::CVariant.VariantType.VT_SINT8);
			}

			if (Object.GetType() == typeof (System.Byte))
			{
				return MC::CVariant.create ((byte) Object, MC::CVariant.VariantType.VT_UINT8);
			}

			if (Object.GetType() == typeof (System.Int16))
			{
				return	MC::CVariant.create ((Int16) Object, MC::CVariant.VariantType.VT_INT16);
			}

			if (Object.GetType() == typeof (System.UInt16))
			{
				return MC::CVariant.create ((UInt16) Object, MC::CVariant.VariantType.VT_UINT16);
			}

			if (Object.GetType() == typeof (System.Int32))
			{
				return MC::CVariant.create ((Int32) Object, MC::CVariant.VariantType.VT_INT32);
			}

			if (Object.GetType() == typeof (System.UInt32))
			{
				return MC::CVariant.create ((UInt32) Object, MC::CVariant.VariantType.VT_UINT32);
			}

			if (Object.GetType() == typeof (System.Int64))
			{
				return MC::CVariant.create ((Int64) Object, MC::CVariant.VariantType.VT_INT64);
			}

			if (Object.GetType() == typeof (System.UInt64))
			{
				return MC::CVariant.create ((UInt64) Object, MC::CVariant.VariantType.VT_UINT64);
			}

			if (Object.GetType() == typeof (System.Single))
			{
				return	MC::CVariant.create ((Single) Object, MC::CVariant.VariantType.VT_FLOAT32);
			}

			if (Object.GetType() == typeof (System.Double))
			{
				return MC::CVariant.create ((Double) Object, MC::CVariant.VariantType.VT_FLOAT64);
			}

			if (Object.GetType() == typeof (System.IntPtr))
			{
				// The pointer value itself is stored, not the memory it points to.
				return MC::CVariant.create ((void*) (IntPtr) Object, MC::CVariant.VariantType.VT_PTR);
			}

            // A value type that reaches this point with no public fields gets a null variant. One
            // with public fields, such as Rational32 with its numerator and denominator, is handed
            // on as an object.
            if (Object.GetType().GetFields().Length == 0)
            {
                return null;
            }
            else
            {
                return this.ToVariant((object) Object);
            }
        }

		/// <summary>
		/// A struct with public fields travels as an object variant holding the boxed value.
		/// </summary>
		unsafe public MC::CVariant* ToVariant (object Object)
		{
			return MC::Media.DibCall.Variant_Create (Object, MC::CVariant.VariantType.Object);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
			{
				base.Dispose (false);
			}
		}
        #endregion
    }
}
