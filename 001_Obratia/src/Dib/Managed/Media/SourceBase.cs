/*
 * Converts between boxed managed primitives and native CVariant values for source wrappers.
 * FromVariant picks a native getter by exact Type equality and returns 0 on success or -19000 for
 * a type it does not handle. ToVariant allocates with DibCommonNew(48) and passes that block to a
 * typed setter with the matching VariantType tag. It returns a null pointer for null input, a
 * failed allocation or a struct with no public fields.
 */
using System;

namespace Obratia.Dib.Managed.Media
{
    unsafe abstract public class SourceBase : SourceWrapper
    {
	public SourceBase()
	{
	}

	public SourceBase(CSource* source) : base(source)
	{
	}

	/// <summary>
	/// The current obj only supplies a type: a boxed Int32 makes the variant be read as Int32, and
	/// obj is replaced with the new boxed result. A null obj returns 0 and stays null, since there
	/// is nothing to dispatch on.
	/// </summary>
	public int FromVariant(CVariant* variant, ref object obj)
	{
	    object tempObj = obj;

	    if(tempObj == null) {
		return 0;
	    }
	    
	    ValueType value;
	    int status = FromVariant(variant, tempObj.GetType(), out value);

	    // obj is written whatever the status, so an unhandled type or a null variant leaves the
	    // caller holding null.
	    obj = value;

	    return status;
	}

	public int FromVariant(CVariant* variant, Type type, out ValueType obj)
	{
	    // A null variant is not an error: status is 0 and obj is null, so callers must check obj
	    // to tell this apart from a read.
	    if(variant == (CVariant*) 0) {
		obj = null;
		
		return 0;
	    } else if(type == typeof(Int16)) {
		obj = DibFramework.CVariantToInt16(variant);
		
		return 0;
	    } else if(type == typeof(UInt16)) {
		obj = DibFramework.CVariantToUInt16(variant);
		
		return 0;
	    } else if(type == typeof(Int32)) {
		obj =  DibFramework.CVariantToInt32(variant);
		
		return 0;
	    } else if(type == typeof(UInt32)) {
		obj = DibFramework.CVariantToUInt32(variant);
		
		return 0;
	    } else if(type == typeof(Int64)) {
		obj = DibFramework.CVariantToInt64(variant);
		
		return 0;
	    } else if(type == typeof(UInt64)) {
		obj = DibFramework.CVariantToUInt64(variant);
		
		return 0;
	    } else if(type == typeof(Char)) {
		// Char is read through the Int8 getter, matching the sbyte narrowing in ToVariant, and taken
		// as an unsigned byte, so characters up to 255 come back unchanged.
		obj = (Char) (byte) DibFramework.CVariantToInt8(variant);
		
		return 0;
	    } else if(type == typeof(Double)) {
		obj = DibFramework.CVariantToDouble(variant);
		
		return 0;
	    } else if(type == typeof(Single)) {
		obj = DibFramework.CVariantToFloat(variant);
		
		return 0;
	    } else if(type == typeof(Boolean)) {
		obj = DibFramework.CVariantToBool(variant);
		
		return 0;
	    } else if(type == typeof(Byte)) {
		obj = DibFramework.CVariantToUInt8(variant);
		
		return 0;
	    }
	    
	    obj = null;
	    
	    return -19000;
	}

	public CVariant* ToVariant(ValueType Object)
	{
	    if(Object == null) {
		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Boolean)) {
		CVariant *variant;

		// Every branch follows this shape: a null from DibCommonNew yields a null pointer without
		// calling the setter; otherwise the setter's own return value is passed back.
		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.BoolToCVariant(variant, (Boolean) Object, CVariant.VariantType.Bool);
		}

		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Char)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    // In the default unchecked context a Char above 127 wraps; for example 233 is stored
		    // as -23.
		    return DibFramework.Int8ToCVariant(variant, (sbyte) (Char) Object, CVariant.VariantType.Int8);
		}

		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Byte)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.UInt8ToCVariant(variant, (Byte) Object, CVariant.VariantType.UInt8);
		}

		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Int16)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.Int16ToCVariant(variant, (Int16) Object, CVariant.VariantType.Int16);
		}

		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(UInt16)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.UInt16ToCVariant(variant, (UInt16) Object, CVariant.VariantType.UInt16);
		}

		    return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Int32)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.Int32ToCVariant(variant, (Int32) Object, CVariant.VariantType.Int32);
		}

		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(UInt32)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.UInt32ToCVariant(variant, (UInt32) Object, CVariant.VariantType.UInt32);
		}
		
		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Int64)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.Int64ToCVariant(variant, (Int64) Object, CVariant.VariantType.Int64);
		}
		
		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(UInt64)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.UInt64ToCVariant(variant, (UInt64) Object, CVariant.VariantType.UInt64);
		}
		
		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Single)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.FloatToCVariant(variant, (Single) Object, CVariant.VariantType.Float);
		}
		
		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Double)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.DoubleToCVariant(variant, (Double) Object, CVariant.VariantType.Double);
		}
		
		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(IntPtr)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    // Only the address goes into the variant, not the data it points to.
		    return DibFramework.PtrToCVariant(variant, ((IntPtr) Object).ToPointer(), CVariant.VariantType.Ptr);
		}
		
		return (CVariant*) 0;
	    }
	    
	    // for enumerations
	    else if(Object.GetType().IsEnum) {
		CVariant *variant;
		Int32 enumValue = Convert.ToInt32(Object);

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    // The enum value is converted to Int32 before the block is allocated, whatever its
		    // underlying type.
		    return DibFramework.Int32ToCVariant(variant, enumValue, CVariant.VariantType.Int32);
		}
		
		return (CVariant*) 0;
	    } else if(Object.GetType().GetFields().Length == 0) {
		return (CVariant*) 0;
	    } else {
		// The cast to object selects the object-taking ToVariant overload, so this call does not
		// recurse into itself.
		return ToVariant((object) Object);
	    }
	}

	/// <summary>
	/// A struct with public fields travels as an object variant holding the boxed value.
	/// </summary>
	public CVariant* ToVariant(object Object)
	{
	    return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
	}
    }
}
