/*
 * Converts between native CVariant values and boxed managed value types. FromVariant reads a
 * variant as the primitive type the caller names, either passed in directly or taken from an
 * existing object's runtime type. ToVariant chooses the variant kind from the value's runtime type
 * and builds a new variant through CreateVariant. CreateVariant allocates native memory and frees
 * it again if construction throws. Status codes are 0 for success and for null input, and -19000
 * for a type the reader does not handle.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed.Media {

public abstract partial class VariantConverter2 : Obratia.Dib.Managed.MediaSampleHandle
{
	/// <summary>
	/// The native construction step handed to CreateVariant. It receives the freshly allocated
	/// memory and returns the constructed variant.
	/// </summary>
	private unsafe delegate CVariant* VariantConstructor (CVariant* variant);

	void DisposeObject ()
	{
	}

	public unsafe int FromVariant (CVariant *variant, ref object @object)
	{
		// The incoming object is used only for its runtime type, and its value is then
		// overwritten. For example, passing a boxed int reads the variant as Int32. A null object
		// returns 0 and stays null.
		object obj = @object;
		if (obj == null) {
			return 0;
		}
		ValueType value;
		int result = FromVariant (variant, obj.GetType (), out value);
		// On an unhandled type the inner call yields null, so the ref argument becomes null while
		// -19000 is returned.
		@object = value;
		return result;
	}

	public unsafe int FromVariant (CVariant *variant, Type type, out ValueType @object)
	{
		// A null variant is not treated as an error: the output is null and the status is 0.
		if (variant == null) {
			@object = null;
			return 0;
		}
		if (type == typeof (Int16)) {
			@object = Module1.Managed_VariantToInt16 (variant);
		} else if (type == typeof (UInt16)) {
			@object = Module1.Managed_VariantToUInt16 (variant);
		} else if (type == typeof (int)) {
			@object = Module1.Managed_VariantToInt32 (variant);
		} else if (type == typeof (uint)) {
			@object = Module1.Managed_VariantToUInt32 (variant);
		} else if (type == typeof (Int64)) {
			@object = Module1.Managed_VariantToInt64 (variant);
		} else if (type == typeof (UInt64)) {
			@object = Module1.Managed_VariantToUInt64 (variant);
		} else if (type == typeof (char)) {
			@object = (Char) (byte) Module1.Managed_VariantToChar (variant);
		} else if (type == typeof (double)) {
			@object = Module1.Managed_VariantToDouble (variant);
		} else if (type == typeof (float)) {
			@object = Module1.Managed_VariantToSingle (variant);
		} else if (type == typeof (bool)) {
			@object = Module1.Managed_VariantToBoolean (variant);
		} else if (type == typeof (byte)) {
			@object = Module1.Managed_VariantToByte (variant);
		} else {
			// Any type not listed above ends here with null and -19000. This includes enums and
			// IntPtr, which ToVariant does accept.
			@object = null;
			return -19000;
		}
		return 0;
	}

	public unsafe CVariant* ToVariant (ValueType Object)
	{
		// A null value returns a null pointer and allocates nothing.
		if (Object == null) {
			return null;
		}
		Type type = Object.GetType ();
		if (type == typeof (bool)) {
			bool value = (bool) Object;
			// Each value is unboxed into a local before the lambda, so the closure captures the
			// typed value.
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.Boolean));
		}
		if (type == typeof (char)) {
			// A char passes through sbyte, so only its low 8 bits survive. For example, 'A' (65)
			// stays 65, while 0x141 becomes 0x41.
			sbyte value = (sbyte) (char) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.Char));
		}
		if (type == typeof (byte)) {
			byte value = (byte) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.Byte));
		}
		if (type == typeof (Int16)) {
			Int16 value = (Int16) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.Int16));
		}
		if (type == typeof (UInt16)) {
			UInt16 value = (UInt16) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.UInt16));
		}
		if (type == typeof (int)) {
			int value = (int) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.Int32));
		}
		if (type == typeof (uint)) {
			uint value = (uint) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.UInt32));
		}
		if (type == typeof (Int64)) {
			Int64 value = (Int64) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.Int64));
		}
		if (type == typeof (UInt64)) {
			UInt64 value = (UInt64) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.UInt64));
		}
		if (type == typeof (Single)) {
			float value = (float) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.Float));
		}
		if (type == typeof (double)) {
			double value = (double) Object;
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, value, CVariant.VariantType.Double));
		}
		if (type == typeof (IntPtr)) {
			IntPtr value = (IntPtr) Object;
			// The IntPtr is stored as an untyped native pointer.
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, (void*) value, CVariant.VariantType.Pointer));
		}
		// Enum values are stored as Int32 variants.
		if (type.IsEnum) {
			return CreateVariant (variant => Module1.Managed_VariantConstruct (variant, Convert.ToInt32 (Object), CVariant.VariantType.Int32));
		}
		// GetFields returns public fields only. A value type with none of them yields null, and
		// any other value type goes to the object overload.
		if (type.GetFields ().Length == 0) {
			return null;
		}
		return ToVariant ((object) Object);
	}

	/// <summary>
	/// A struct with public fields travels as an object variant holding the boxed value.
	/// </summary>
	public unsafe CVariant* ToVariant (object Object)
	{
		return Obratia.Dib.Media.DibCall.Variant_Create (Object, CVariant.VariantType.Object);
	}

	private static unsafe CVariant* CreateVariant (VariantConstructor construct)
	{
		// A null allocation returns null without calling construct.
		CVariant* variant = (CVariant*) Module1.Managed_Allocate (48ul);
		bool exitTry = false;
		CVariant* result;
		try {
			result = variant != null ? construct (variant) : null;
			exitTry = true;
		}
		finally {
			// If construct throws, the memory is released through Managed_Free before the
			// exception propagates. On success, the caller owns the returned variant.
			if (!exitTry) {
				Module1.___CxxCallUnwindDelDtor (&Module1.Managed_Free, (void*) variant);
			}
		}
		return result;
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose (bool dtor)
	{
		// The dtor path runs the empty local cleanup, then base.Dispose(true) in a finally block.
		// The other path disposes only the base.
		if (dtor) {
			try {
				DisposeObject ();
			}
			finally {
				base.Dispose (true);
			}
		}
		else {
			base.Dispose (false);
		}
	}
}
}
