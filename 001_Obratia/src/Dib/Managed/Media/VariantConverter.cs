/*
 * Converts between boxed .NET primitive values and CVariant pointers in both directions.
 * FromVariant reads a variant into a boxed value chosen by a target Type; its ref-object overload
 * takes that Type from an existing instance. ToVariant allocates a variant with CVariant.Create
 * and fills it through the matching CVariant.From* call, and sends structs with public fields to
 * an object overload. FromVariant returns -19000 for a type it does not match, while ToVariant
 * returns null for a null input, a field-less struct or a failed allocation.
 */
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Package;
using System;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed.Media
{

	public abstract partial class VariantConverter : NativeWrapperBase
	{
		private void MarshalMethodAccessory()
		{
		}

		/// <summary>
		/// Marshal a variant data to a object.
		/// </summary>
		/// <param name="variant">Point to a Variant object which contains the input data</param>
		/// <param name="object">Object instance value type of which must be correct</param>
		/// <returns>0 for success</returns>
		public unsafe int FromVariant(CVariant* variant, ref object @object)
		{
			int ret;
			Type type;
			ValueType value;

			// A null instance has no type to read into, so the call returns 0, leaves @object null
			// and never reads the variant.
			if ((@object) == null)
			{
				return 0;
			}

			// The runtime type of the current value picks the conversion, so the caller passes a
			// boxed instance of the wanted type, such as (object)0 to read an Int32; the old value
			// is then discarded.
			type = ((@object)).GetType();
			ret = FromVariant(variant, (type), out value);
			// The result replaces the caller's instance, and becomes null when the type is not
			// matched and -19000 comes back.
			@object = value;

			return ret;
		}

		/// <summary>
		/// Marshal a variant data to a object.
		/// </summary>
		/// <param name="variant">Point to a Variant object which contains the input data</param>
		/// <param name="type">Type of the object</param>
		/// <param name="object">Object instance value type</param>
		/// <returns>0 for success</returns>
		public unsafe int FromVariant(CVariant* variant, Type type, out ValueType @object)
		{
			// A null variant still counts as success: the output is null and the result is 0.
			if (variant == null)
			{
				@object = null;
				return 0;
			}

			// Types are compared for exact equality, so IntPtr and enum types, which ToVariant
			// accepts, do not match here and reach the final branch.
			if (type == typeof(short))
			{
				@object = (ValueType)CVariant.ToInt16(variant);
			}
			else if (type == typeof(ushort))
			{
				@object = (ValueType)CVariant.ToUInt16(variant);
			}
			else if (type == typeof(int))
			{
				@object = (ValueType)CVariant.ToInt32(variant);
			}
			else if (type == typeof(uint))
			{
				@object = (ValueType)CVariant.ToUInt32(variant);
			}
			else if (type == typeof(long))
			{
				@object = (ValueType)CVariant.ToInt64(variant);
			}
			else if (type == typeof(ulong))
			{
				@object = (ValueType)CVariant.ToUInt64(variant);
			}
			else if (type == typeof(char))
			{
				// Chars travel as one signed byte, and going through byte maps -56 to 200.
				// ToVariant turns char 200 into sbyte -56, so values 0 to 255 survive a round
				// trip.
				@object = (ValueType)(char)(byte)CVariant.ToInt8(variant);
			}
			else if (type == typeof(double))
			{
				@object = (ValueType)CVariant.ToDouble(variant);
			}
			else if (type == typeof(float))
			{
				@object = (ValueType)CVariant.ToFloat(variant);
			}
			else if (type == typeof(bool))
			{
				@object = (ValueType)CVariant.ToBool(variant);
			}
			else if (type == typeof(byte))
			{
				@object = (ValueType)CVariant.ToUInt8(variant);
			}
			else
			{
				@object = null;
				return -19000;
			}
			return 0;
		}

		public unsafe CVariant* ToVariant(ValueType Object)
		{
			CVariant* variant;

			if ((Object) == null)
			{
				return null;
			}
			else if ((Object).GetType() == typeof(bool))
			{
				// Every branch uses this pattern. A null from Create is passed back as null;
				// otherwise the From* call fills the variant and its pointer is returned. If that
				// call throws, the new variant is disposed before the exception is rethrown.
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromBool(variant, (bool)(Object), CVariant.VariantType.Boolean));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(char))
			{
				variant = CVariant.Create();
				try
				{
					// Unboxing must name the exact boxed type, so the value is unboxed as char
					// before it is narrowed to sbyte.
					return (variant == null) ? null : (CVariant.FromInt8(variant, (sbyte)(char)(Object), CVariant.VariantType.Int8));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(byte))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromUInt8(variant, (byte)(Object), CVariant.VariantType.UInt8));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(short))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromInt16(variant, (short)(Object), CVariant.VariantType.Int16));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(ushort))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromUInt16(variant, (ushort)(Object), CVariant.VariantType.UInt16));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(int))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromInt32(variant, (int)(Object), CVariant.VariantType.Int32));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(uint))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromUInt32(variant, (uint)(Object), CVariant.VariantType.UInt32));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(long))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromInt64(variant, (long)(Object), CVariant.VariantType.Int64));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(ulong))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromUInt64(variant, (ulong)(Object), CVariant.VariantType.UInt64));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(float))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromFloat(variant, (float)(Object), CVariant.VariantType.Float));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(double))
			{
				variant = CVariant.Create();
				try
				{
					return (variant == null) ? null : (CVariant.FromDouble(variant, (double)(Object), CVariant.VariantType.Double));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType() == typeof(IntPtr))
			{
				variant = CVariant.Create();
				try
				{
					// The IntPtr is unboxed and then converted to a raw pointer, so the variant
					// stores the address itself.
					return (variant == null) ? null : (CVariant.FromPtr(variant, (void*)(IntPtr)(Object), CVariant.VariantType.Ptr));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType().IsEnum)
			{
				variant = CVariant.Create();
				try
				{
					// Values outside the int range throw OverflowException after the variant
					// exists, so it is disposed below.
					return (variant == null) ? null : (CVariant.FromInt32(variant, Convert.ToInt32(Object), CVariant.VariantType.Int32));
				}
				catch
				{
					CVariant.Dispose(variant);
					throw;
				}
			}
			else if ((Object).GetType().GetFields().Length == 0)
			{
				return null;
			}
			else
			{
				// The cast to object selects the object overload; without it, overload resolution
				// would pick this ValueType method again and recurse without end.
				return ToVariant((object)Object);
			}
		}

		/// <summary>
		/// A struct with public fields travels as an object variant holding the boxed value.
		/// </summary>
		public unsafe CVariant* ToVariant(object Object)
		{
			// The boxed value is passed whole with the Object variant type instead of being
			// converted field by field.
			return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
		}
	}
}
