/*
 * Converts between managed values and native variants for a native metadata object. MetadataHandle
 * keeps the CMetadata pointer beside its BaseObject. MetadataBase matches on exact runtime type:
 * it reads a variant into a boxed primitive through the NativeMethods.As* readers, and it builds a
 * new zeroed 48-byte variant from a primitive, sending other structs as object variants. Metadata
 * adds creation, element removal and a duration read from the native object.
 */
using System;
namespace Obratia.Dib.Managed
{
	public unsafe class MetadataHandle : BaseObject
	{
		protected CMetadata* @object;

		public MetadataHandle(CMetadata* @object)
			: base((CObject*)@object)
		{
			// Disposes the base if setting the field throws, so the exception does not leave a
			// half-built handle.
			bool flag2 = false;
			try
			{
				this.@object = @object;
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					base.Dispose(true);
				}
			}
		}

		public MetadataHandle()
		{
			bool flag2 = false;
			try
			{
				@object = null;
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					base.Dispose(true);
				}
			}
		}

		public static implicit operator CMetadata*(MetadataHandle self)
		{
			return self.@object;
		}
	}

	public unsafe abstract partial class MetadataBase : MetadataHandle
	{
		protected MetadataBase(CMetadata* @object) : base(@object) { }
		public int FromVariant(CVariant* variant, ref object @object)
		{
			object obj = @object;
			if (obj == null)
			{
				return 0;
			}
			global::System.ValueType value;
			int result = FromVariant(variant, obj.GetType(), out value);
			@object = value;
			return result;
		}

		/// <summary>
		/// Chooses the reader by exact Type equality, so the type must be one of the eleven listed
		/// primitives. An enum type, for instance, does not equal its underlying int and takes the
		/// final branch.
		/// </summary>
		public int FromVariant(CVariant* variant, global::System.Type type, out global::System.ValueType @object)
		{
			int result = default(int);
			// A null variant is not an error: the result is 0 with a null value, whatever type was
			// asked for.
			if (variant == null)
			{
				@object = null;
				result = 0;
			}
			else if (type == typeof(short))
			{
				@object = NativeMethods.AsShort(variant);
				result = 0;
			}
			else if (type == typeof(ushort))
			{
				@object = NativeMethods.AsUShort(variant);
				result = 0;
			}
			else if (type == typeof(int))
			{
				@object = NativeMethods.AsInt(variant);
				result = 0;
			}
			else if (type == typeof(uint))
			{
				@object = NativeMethods.AsUInt(variant);
				result = 0;
			}
			else if (type == typeof(long))
			{
				@object = NativeMethods.AsLong(variant);
				result = 0;
			}
			else if (type == typeof(ulong))
			{
				@object = NativeMethods.AsULong(variant);
				result = 0;
			}
			else if (type == typeof(char))
			{
				// Casting through byte keeps only the low 8 bits of what AsChar returns, so the
				// char lies in 0 to 255. A stored -23 comes back as char 233 under unchecked
				// conversion.
				@object = (char)(byte)NativeMethods.AsChar(variant);
				result = 0;
			}
			else if (type == typeof(double))
			{
				@object = NativeMethods.AsDouble(variant);
				result = 0;
			}
			else if (type == typeof(float))
			{
				@object = NativeMethods.AsFloat(variant);
				result = 0;
			}
			else if (type == typeof(bool))
			{
				@object = NativeMethods.AsBool(variant);
				result = 0;
			}
			else if (type == typeof(byte))
			{
				@object = NativeMethods.AsUChar(variant);
				result = 0;
			}
			else
			{
				@object = null;
				// -19000 marks an unsupported target type, such as IntPtr or string, and is the
				// only nonzero result this method returns.
				result = -19000;
			}
			return result;
		}

		/// <summary>
		/// Returns a newly created native variant, or null for a null value or a struct type with
		/// no public fields. Each primitive branch allocates 48 zeroed bytes and builds the variant
		/// in place with its type tag. On a throw it frees the block and rethrows.
		/// </summary>
		public CVariant* ToVariant(global::System.ValueType Object)
		{
			CVariant* result;
			if (Object == null)
			{
				result = (CVariant*)null;
			}
			else if (Object.GetType() == typeof(bool))
			{
				CVariant* ptr = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr == null) ? null : NativeMethods.CreateVariant(ptr, (bool)Object, CVariant.VariantType.Bool));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr);
					throw;
				}
			}
			else if (Object.GetType() == typeof(char))
			{
				CVariant* ptr3 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					// In an unchecked context the char is narrowed to sbyte, so only its low 8
					// bits survive. 'é' (233) is stored as -23 and FromVariant returns it as 233,
					// while 'Ā' (256) is stored as 0.
					result = ((ptr3 == null) ? null : NativeMethods.CreateVariant(ptr3, (sbyte)(char)Object, CVariant.VariantType.Char));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr3);
					throw;
				}
			}
			else if (Object.GetType() == typeof(byte))
			{
				CVariant* ptr4 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr4 == null) ? null : NativeMethods.CreateVariant(ptr4, (byte)Object, CVariant.VariantType.UChar));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr4);
					throw;
				}
			}
			else if (Object.GetType() == typeof(short))
			{
				CVariant* ptr5 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr5 == null) ? null : NativeMethods.CreateVariant(ptr5, (short)Object, CVariant.VariantType.Short));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr5);
					throw;
				}
			}
			else if (Object.GetType() == typeof(ushort))
			{
				CVariant* ptr6 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr6 == null) ? null : NativeMethods.CreateVariant(ptr6, (ushort)Object, CVariant.VariantType.UShort));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr6);
					throw;
				}
			}
			else if (Object.GetType() == typeof(int))
			{
				CVariant* ptr7 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr7 == null) ? null : NativeMethods.CreateVariant(ptr7, (int)Object, CVariant.VariantType.Int));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr7);
					throw;
				}
			}
			else if (Object.GetType() == typeof(uint))
			{
				CVariant* ptr8 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr8 == null) ? null : NativeMethods.CreateVariant(ptr8, (uint)Object, CVariant.VariantType.UInt));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr8);
					throw;
				}
			}
			else if (Object.GetType() == typeof(long))
			{
				CVariant* ptr9 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr9 == null) ? null : NativeMethods.CreateVariant(ptr9, (long)Object, CVariant.VariantType.Long));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr9);
					throw;
				}
			}
			else if (Object.GetType() == typeof(ulong))
			{
				CVariant* ptr10 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr10 == null) ? null : NativeMethods.CreateVariant(ptr10, (ulong)Object, CVariant.VariantType.ULong));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr10);
					throw;
				}
			}
			else if (Object.GetType() == typeof(float))
			{
				CVariant* ptr11 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr11 == null) ? null : NativeMethods.CreateVariant(ptr11, (float)Object, CVariant.VariantType.Float));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr11);
					throw;
				}
			}
			else if (Object.GetType() == typeof(double))
			{
				CVariant* ptr12 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr12 == null) ? null : NativeMethods.CreateVariant(ptr12, (double)Object, CVariant.VariantType.Double));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr12);
					throw;
				}
			}
			else if (Object.GetType() == typeof(IntPtr))
			{
				CVariant* ptr13 = (CVariant*)NativeMethods.MemAllocZero(48uL);
				try
				{
					result = ((ptr13 == null) ? null : NativeMethods.CreateVariant(ptr13, (void*)(IntPtr)Object, CVariant.VariantType.Pointer));
				}
				catch
				{
					NativeMethods.MemDeallocNoThrow(ptr13);
					throw;
				}
			}
			else if (Object.GetType().GetFields().Length == 0)
			{
				// Type.GetFields with no arguments lists public instance and static fields. A
				// struct with neither gets no variant and no allocation.
				result = (CVariant*)null;
			}
			else
			{
				// The cast to object selects the object overload instead of recursing into this
				// one. The struct is then boxed into an object variant through
				// DibCall.Variant_Create.
				result = ToVariant((global::System.Object)Object);
			}
			return result;
		}

		/// <summary>
		/// A struct with public fields travels as an object variant holding the boxed value.
		/// </summary>
		public CVariant* ToVariant(global::System.Object Object)
		{
			return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
		}
	}
}
namespace Obratia.Dib.Managed.Media
{
	public unsafe partial class Metadata : MetadataBase
	{
		public unsafe Metadata(CMetadata* @object) : base(@object) { }
		public static Metadata Create()
		{
			// 64 zeroed bytes hold the native metadata. If CreateMetadata throws, they are freed
			// and the exception is rethrown.
			CMetadata* ptr = (CMetadata*)NativeMethods.MemAllocZero(64uL);
			CMetadata* metadataptr;
			try
			{
				metadataptr = ((ptr == null) ? null : NativeMethods.CreateMetadata(ptr, 0L));
			}
			catch
			{
				NativeMethods.MemDeallocNoThrow(ptr);
				throw;
			}
			return new Metadata(metadataptr);
		}

		public bool RemoveElement(MetadataType type)
		{
			// The enum is passed as its uint value, and the native bool result is returned
			// unchanged.
			return NativeMethods.RemoveElement(@object, (uint)type);
		}

		/// <summary>
		/// Read from the native object on each access, not cached.
		/// </summary>
		public int Duration => NativeMethods.GetDuration(@object);
	}
}
