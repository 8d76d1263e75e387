/*
 * Maps native CVariant values to boxed managed primitives and back for the RTMP server class that
 * derives from it. The reader chooses a native getter by comparing the requested Type exactly. It
 * reports 0 for a handled type or a null variant, and -19000 otherwise. The writer allocates
 * through DibCommonNew(48), then fills the block with a typed setter and a VariantType tag.
 */
using System;

namespace Obratia.Dib.Managed.Media
{
    unsafe abstract public class VariantConverter3 : VariantBase
    {
	public int FromVariant(CVariant* variant, ref object obj)
	{
	    // A null obj returns 0 at once. Otherwise obj's runtime type picks the getter, and obj is
	    // overwritten with the result, or with null on failure.
	    object tempObj = obj;

	    if(tempObj == null) {
		return 0;
	    }
	    
	    ValueType value;
	    int status = FromVariant(variant, tempObj.GetType(), out value);

	    obj = value;

	    return status;
	}

	public int FromVariant(CVariant* variant, Type type, out ValueType obj)
	{
	    // Null in gives status 0 with a null value, so a zero status alone does not prove a value
	    // was read.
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
		// Reading Char via Int8 keeps it symmetric with the sbyte cast in ToVariant; the byte is
		// taken as unsigned, so values up to 255 survive the trip.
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
	    
	    // Enum and IntPtr targets reach this line, so they report -19000 here even though
	    // ToVariant accepts them.
	    obj = null;
	    
	    return -19000;
	}

	public CVariant* ToVariant(ValueType Object)
	{
	    if(Object == null) {
		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Boolean)) {
		CVariant *variant;

		// If DibCommonNew returns null, the branch returns a null pointer and the setter is never
		// called; this holds for every typed branch below.
		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    return DibFramework.BoolToCVariant(variant, (Boolean) Object, CVariant.VariantType.Bool);
		}

		return (CVariant*) 0;
	    } else if(Object.GetType() == typeof(Char)) {
		CVariant *variant;

		if((variant = (CVariant*) DibFramework.DibCommonNew(48)) != (CVariant*) 0) {
		    // The sbyte cast keeps only the low 8 bits of the Char; 65 stays 65, while 233 becomes
		    // -23 unchecked.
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
		    // The variant stores the raw address; the memory it points to is neither copied nor
		    // owned by it.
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
		// Passing the value as object routes to the object overload of ToVariant rather than back
		// into this method.
		return ToVariant((object) Object);
	    }
	}
    }
}
