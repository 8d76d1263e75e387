/*
 * Wraps a native property collection and converts between managed value types and native variants.
 * PropertyCollectionBase keeps the typed native pointer and hands it out through op_Implicit.
 * VariantConverterBase reads a variant into a value whose managed type picks the native getter. It
 * also builds a new native variant from a boxed value by matching the value's runtime type to a
 * variant kind. Properties.Create allocates and constructs a native collection in place and wraps
 * it.
 */
namespace Obratia.Dib.Managed {
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;

	using Obratia.Dib;

	public class PropertyCollectionBase : BaseObject {
		//	 fields
		protected unsafe CProperties* @object;

		//	 methods
		public unsafe PropertyCollectionBase(CProperties* @object) : base((CObject*)@object) {
			this.@object = @object;
		}

		public unsafe PropertyCollectionBase() {
			@object = null;
		}

		[SpecialName]
		public unsafe CProperties* op_Implicit() {
			return @object;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}
}

namespace Obratia.Dib.Managed.Media {
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	using Obratia.Dib.Managed;

	using Obratia.Dib;

	public abstract partial class VariantConverterBase : PropertyCollectionBase {
		//	 methods
		public unsafe int FromVariant(CVariant* variant, ref object @object) {
			// The current value's runtime type chooses the conversion, so the caller passes a
			// boxed value of the wanted type, for example a boxed 0 to read an int.
			object current = @object;
			if (current == null) {
				// With a null object there is no type to read as, so nothing is converted, the
				// object stays null and 0 is returned.
				return 0;
			}
			System.ValueType converted;
			int result = FromVariant(variant, current.GetType(), out converted);
			// The object is replaced even on failure, so an unsupported type leaves it null after
			// the call.
			@object = converted;
			return result;
		}

		public unsafe int FromVariant(CVariant* variant, System.Type type, out System.ValueType @object) {
			// A null variant counts as success: the output is null and 0 is returned.
			if (variant == null) {
				@object = null;
				return 0;
			}
			// Each branch picks the native getter from the requested type alone and boxes its
			// result; the variant's own kind is not checked here.
			if (type == typeof(short)) {
				@object = NativeMethods.VariantGetInt16(variant);
			} else if (type == typeof(ushort)) {
				@object = NativeMethods.VariantGetUInt16(variant);
			} else if (type == typeof(int)) {
				@object = NativeMethods.VariantGetInt32(variant);
			} else if (type == typeof(uint)) {
				@object = NativeMethods.VariantGetUInt32(variant);
			} else if (type == typeof(long)) {
				@object = NativeMethods.VariantGetInt64(variant);
			} else if (type == typeof(ulong)) {
				@object = NativeMethods.VariantGetUInt64(variant);
			} else if (type == typeof(char)) {
				// The native char getter's result is cast to char before boxing, so the output has
				// exactly the requested type.
				@object = (char)(byte)NativeMethods.VariantGetChar(variant);
			} else if (type == typeof(double)) {
				@object = NativeMethods.VariantGetDouble(variant);
			} else if (type == typeof(float)) {
				@object = NativeMethods.VariantGetFloat(variant);
			} else if (type == typeof(bool)) {
				@object = NativeMethods.VariantGetBool(variant);
			} else if (type == typeof(byte)) {
				@object = NativeMethods.VariantGetByte(variant);
			} else {
				// Any other type, including string, enums and structs, gives a null output and
				// -19000, while every handled type returns 0.
				@object = null;
				return -19000;
			}
			return 0;
		}

		public unsafe CVariant* ToVariant(System.ValueType Object) {
			// A null value yields a null variant pointer rather than an empty variant.
			if (Object == null) {
				return null;
			}
			// Types are tested in a fixed order against the exact runtime type. Each match gets
			// native memory from ObjectNew and constructs a variant of the matching kind in it.
			System.Type type = Object.GetType();
			CVariant* memory;
			bool constructed;
			if (type == typeof(bool)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				// Because constructed is set only after VariantConstruct returns, the finally
				// frees the raw memory only when construction throws; on success the variant is
				// returned.
				try {
					// If ObjectNew returned null, construction is skipped and null is returned.
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (bool)Object, CVariant.VariantType.Bool);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(char)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					// The char is narrowed to sbyte for the Char kind, keeping only its low 8
					// bits; for example 'é' (233) becomes -23.
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (sbyte)(char)Object, CVariant.VariantType.Char);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(byte)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (byte)Object, CVariant.VariantType.UChar);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(short)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (short)Object, CVariant.VariantType.Short);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(ushort)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					// ushort is stored with the WChar kind.
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (ushort)Object, CVariant.VariantType.WChar);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(int)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					// int maps to the Long kind and uint to ULong, while the 64-bit types use
					// Int64 and UInt64.
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (int)Object, CVariant.VariantType.Long);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(uint)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (uint)Object, CVariant.VariantType.ULong);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(long)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (long)Object, CVariant.VariantType.Int64);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(ulong)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (ulong)Object, CVariant.VariantType.UInt64);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(float)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (float)Object, CVariant.VariantType.Float);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(double)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (double)Object, CVariant.VariantType.Double);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			if (type == typeof(System.IntPtr)) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					// The IntPtr is passed on as a raw void pointer with the Ptr kind.
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, (void*)(System.IntPtr)Object, CVariant.VariantType.Ptr);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			// Enums reach this test because an enum type never equals typeof(int). They are
			// converted to int, whatever their underlying type, and stored as Long.
			if (type.IsEnum) {
				memory = (CVariant*)NativeMethods.ObjectNew(48ul);
				constructed = false;
				try {
					CVariant* variant = (memory == null) ? null : NativeMethods.VariantConstruct(memory, System.Convert.ToInt32(Object), CVariant.VariantType.Long);
					constructed = true;
					return variant;
				} finally {
					if (!constructed) {
						NativeMethods.ObjectDelete(memory);
					}
				}
			}
			// A remaining value type with no public fields, static or instance, such as an empty
			// struct, yields null; any other is passed to the object overload of ToVariant.
			if (type.GetFields().Length == 0) {
				return null;
			}
			return ToVariant((object)Object);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			base.Dispose(disposing);
		}
	}

	public partial class Properties : VariantConverterBase {
		//	 static methods
		public static unsafe Properties Create() {
			CProperties* native;
			// The native collection is allocated raw and constructed in place with a null
			// argument; the finally frees the raw memory only if construction throws.
			CProperties* memory = (CProperties*)NativeMethods.ObjectNew(48ul);
			bool constructed = false;
			try {
				native = (memory == null) ? null : NativeMethods.PropertiesConstruct(memory, null);
				constructed = true;
			} finally {
				if (!constructed) {
					NativeMethods.ObjectDelete(memory);
				}
			}
			// A null pointer, from allocation or from construction, makes Create return null
			// rather than a wrapper around null.
			if (native == null) {
				return null;
			}
			return new Properties(native);
		}
	}
}
