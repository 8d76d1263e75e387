/*
 * Converts between boxed .NET primitive values and native CVariant pointers, with the same logic
 * given to two base classes so that classes built on EncryptionHandle and package containers can
 * both use it. Reading goes through FromVariant, whose ref form takes its target type from the
 * runtime type of the object it is handed and then calls the typed form. Writing goes through
 * ToVariant, which picks the variant kind from the value's exact type. Both directions return 0
 * for success and -19000 for a type they do not handle.
 */
namespace Obratia.Dib.Managed.Media
{
	public abstract class EncryptionBase : EncryptionHandle
	{
		/// <summary>
		/// The incoming object only supplies the target type. For example, a boxed Int32 of 0 makes
		/// the variant be read with getInt32, and the boxed result then replaces the caller's
		/// object.
		/// </summary>
		unsafe public int FromVariant(CVariant* variant, ref object @object)
		{
			object objectType = @object;
			// With no sample object there is no target type, so the reference stays null and 0 is
			// returned as if the read had succeeded.
			if (objectType == null) return 0;
			
			System.ValueType value;
			int result = this.FromVariant( variant, objectType.GetType(), out value );
			// This runs even on failure, so an unsupported type leaves the caller holding null
			// along with the -19000 code.
			@object = value;
			return result;
		}
			
		/// <summary>
		/// Types are matched by exact equality, so enums, IntPtr and other structs are not read
		/// here even though ToVariant can write them.
		/// </summary>
		unsafe public int FromVariant (CVariant* variant, System.Type type, out System.ValueType @object)
		{
			// A null variant counts as success with a null result, so the status code alone does
			// not tell it apart from a real read.
			if (variant == null)
			{
				@object = null;
				return 0;
			}
			   
			if (type == typeof(System.Int16))
			{
				@object = (System.ValueType)variant->getInt16();
			}
			else if (type == typeof(System.UInt16))
			{
				@object = (System.ValueType)variant->getUInt16();
			}
			else if (type == typeof(System.Int32))
			{
				@object = (System.ValueType)variant->getInt32();
			}
			else if (type == typeof(System.UInt32))
			{
				@object = (System.ValueType)variant->getUInt32();
			}
			else if (type == typeof(System.Int64))
			{
				@object = (System.ValueType)variant->getInt64();
			}
			else if (type == typeof(System.UInt64))
			{
				@object = (System.ValueType)variant->getUInt64();
			}
			else if (type == typeof(System.Char))
			{
				@object = (System.ValueType)(System.Char)variant->getChar();
			}
			else if (type == typeof(System.Double))
			{
				@object = (System.ValueType)variant->getDouble();
			}
			else if (type == typeof(System.Single))
			{
				@object = (System.ValueType)(System.Single)variant->getFloat();
			}
			else if (type == typeof(System.Boolean))
			{
				@object = (System.ValueType)variant->getBool();
			}
			else if (type == typeof(System.Byte))
			{
				@object = (System.ValueType)variant->getByte();
			}
			else
			{
				@object = null;
				// -19000 is the status for any requested type outside the list above.
				return -19000;
			}
			     
			return 0;
		}
			
		/// <summary>
		/// Returns a null pointer for a null value and for a struct with no public fields.
		/// Otherwise it creates a native variant tagged with the kind that matches the value's
		/// exact type.
		/// </summary>
		unsafe public CVariant* ToVariant (System.ValueType Object)
		{
			if (Object == null) return (CVariant*)0;
			
			if (Object.GetType () == typeof (System.Boolean))
			{
				return CVariant.create ((System.Boolean)Object, CVariant.VariantType.Bool);
			}
			if (Object.GetType () == typeof (System.Char))
			{
				// A char is converted through SByte before it is stored with the Char tag.
				// FromVariant reads it back with getChar and casts the result to System.Char.
				return CVariant.create ((System.SByte)(System.Char)Object, CVariant.VariantType.Char);
			}
			if (Object.GetType () == typeof (System.Byte))
			{
				return CVariant.create ((System.Byte)Object, CVariant.VariantType.Byte);
			}
			if (Object.GetType () == typeof (System.Int16))
			{
				return CVariant.create ((System.Int16)Object, CVariant.VariantType.Short);
			}
			if (Object.GetType () == typeof (System.UInt16))
			{
				return CVariant.create ((System.UInt16)Object, CVariant.VariantType.UShort);
			}
			if (Object.GetType () == typeof (System.Int32))
			{
				return CVariant.create ((System.Int32)Object, CVariant.VariantType.Int);
			}
			if (Object.GetType () == typeof (System.UInt32))
			{
				return CVariant.create ((System.UInt32)Object, CVariant.VariantType.UInt);
			}
			if (Object.GetType () == typeof (System.Int64))
			{
				return CVariant.create ((System.Int64)Object, CVariant.VariantType.Long);
			}
			if (Object.GetType () == typeof (System.UInt64))
			{
				return CVariant.create ((System.UInt64)Object, CVariant.VariantType.ULong);
			}
			if (Object.GetType () == typeof (System.Single))
			{
				return CVariant.create ((System.Single)Object, CVariant.VariantType.Float);
			}
			if (Object.GetType () == typeof (System.Double))
			{
				return CVariant.create ((System.Double)Object, CVariant.VariantType.Double);
			}
			if (Object.GetType () == typeof (System.IntPtr))
			{
				// The pointer value itself is stored, not the memory it points to.
				return CVariant.create (((System.IntPtr)Object).ToPointer(), CVariant.VariantType.Pointer);
			}
			// Enums never equal the primitive types above, so they reach this check. They are
			// stored as Int variants of their value converted to int.
			if (Object.GetType ().IsEnum) 
			{
				return CVariant.create (System.Convert.ToInt32 (Object), CVariant.VariantType.Int);
			}
            // GetFields with no arguments lists only public fields, so a struct whose fields are
            // all private also ends here with a null pointer.
            if (Object.GetType().GetFields().Length == 0)
            {
                return (CVariant*)0;
            }
			// The cast to object makes overload resolution pick an overload of ToVariant that
			// takes an object, rather than calling this method again. Structs with public fields
			// are handed over to that overload.
			return ToVariant((object)Object);
		}

		/// <summary>
		/// A struct with public fields travels as an object variant holding the boxed value.
		/// </summary>
		unsafe public CVariant* ToVariant (object Object)
		{
			return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
		}
	}

	/// <summary>
	/// Repeats EncryptionBase's conversions on top of PackageContainerHandle, so package containers
	/// get them alongside their native container pointer.
	/// </summary>
	public abstract class PackageContainerVariantBase : PackageContainerHandle
	{
		unsafe public int FromVariant(CVariant* variant, ref object @object)
		{
			object objectType = @object;
			if (objectType == null) return 0;
			
			System.ValueType value;
			int result = this.FromVariant( variant, objectType.GetType(), out value );
			@object = value;
			return result;
		}
			
		unsafe public int FromVariant (CVariant* variant, System.Type type, out System.ValueType @object)
		{
			if (variant == null)
			{
				@object = null;
				return 0;
			}
			   
			if (type == typeof(System.Int16))
			{
				@object = (System.ValueType)variant->getInt16();
			}
			else if (type == typeof(System.UInt16))
			{
				@object = (System.ValueType)variant->getUInt16();
			}
			else if (type == typeof(System.Int32))
			{
				@object = (System.ValueType)variant->getInt32();
			}
			else if (type == typeof(System.UInt32))
			{
				@object = (System.ValueType)variant->getUInt32();
			}
			else if (type == typeof(System.Int64))
			{
				@object = (System.ValueType)variant->getInt64();
			}
			else if (type == typeof(System.UInt64))
			{
				@object = (System.ValueType)variant->getUInt64();
			}
			else if (type == typeof(System.Char))
			{
				@object = (System.ValueType)(System.Char)variant->getChar();
			}
			else if (type == typeof(System.Double))
			{
				@object = (System.ValueType)variant->getDouble();
			}
			else if (type == typeof(System.Single))
			{
				@object = (System.ValueType)(System.Single)variant->getFloat();
			}
			else if (type == typeof(System.Boolean))
			{
				@object = (System.ValueType)variant->getBool();
			}
			else if (type == typeof(System.Byte))
			{
				@object = (System.ValueType)variant->getByte();
			}
			else
			{
				@object = null;
				return -19000;
			}
			     
			return 0;
		}
			
		unsafe public CVariant* ToVariant (System.ValueType Object)
		{
			if (Object == null) return (CVariant*)0;
			
			// The type is read once and reused for every comparison below. The results match
			// EncryptionBase's version.
			System.Type valueType = Object.GetType ();
			if (valueType == typeof (System.Boolean))
			{
				return CVariant.create ((System.Boolean)Object, CVariant.VariantType.Bool);
			}
			if (valueType == typeof (System.Char))
			{
				return CVariant.create ((System.SByte)(System.Char)Object, CVariant.VariantType.Char);
			}
			if (valueType == typeof (System.Byte))
			{
				return CVariant.create ((System.Byte)Object, CVariant.VariantType.Byte);
			}
			if (valueType == typeof (System.Int16))
			{
				return CVariant.create ((System.Int16)Object, CVariant.VariantType.Short);
			}
			if (valueType == typeof (System.UInt16))
			{
				return CVariant.create ((System.UInt16)Object, CVariant.VariantType.UShort);
			}
			if (valueType == typeof (System.Int32))
			{
				return CVariant.create ((System.Int32)Object, CVariant.VariantType.Int);
			}
			if (valueType == typeof (System.UInt32))
			{
				return CVariant.create ((System.UInt32)Object, CVariant.VariantType.UInt);
			}
			if (valueType == typeof (System.Int64))
			{
				return CVariant.create ((System.Int64)Object, CVariant.VariantType.Long);
			}
			if (valueType == typeof (System.UInt64))
			{
				return CVariant.create ((System.UInt64)Object, CVariant.VariantType.ULong);
			}
			if (valueType == typeof (System.Single))
			{
				return CVariant.create ((System.Single)Object, CVariant.VariantType.Float);
			}
			if (valueType == typeof (System.Double))
			{
				return CVariant.create ((System.Double)Object, CVariant.VariantType.Double);
			}
			if (valueType == typeof (System.IntPtr))
			{
				return CVariant.create (((System.IntPtr)Object).ToPointer(), CVariant.VariantType.Pointer);
			}
			if (valueType.IsEnum) 
			{
				return CVariant.create (System.Convert.ToInt32 (Object), CVariant.VariantType.Int);
			}
			if (valueType.GetFields().Length == 0)
			{
				return (CVariant*)0;
			}
			return ToVariant((object)Object);
		}

		/// <summary>
		/// A struct with public fields travels as an object variant holding the boxed value.
		/// </summary>
		unsafe public CVariant* ToVariant (object Object)
		{
			return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
		}
	}
}
