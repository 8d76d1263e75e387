/*
 * Converts between boxed managed values and native CVariant pointers for the filter wrappers that
 * derive from this class. Reading picks a typed native getter by comparing the requested Type
 * against each supported primitive. Writing picks a native constructor and variant tag from the
 * value's runtime type. Both directions report failure as a nonzero status or a null pointer
 * rather than by throwing, and disposal passes straight through to the handle base.
 */
using System;
using static Obratia.Dib.Media.DibCall;

namespace Obratia.Dib.Managed.Media
{
  public abstract partial class VariantConverter5 : MediaFilterHandle
  {
    public unsafe VariantConverter5 (CMediaFilter* @object) : base (@object)
    {
    }

    public VariantConverter5 ()
    {
    }

		#region Methods
		#region Variant Conversion
    /// <summary>
    /// The target type is taken from the value already held in the ref argument, so the caller must
    /// seed it with a value of the wanted type; a null seed returns 0 and leaves the argument null.
    /// </summary>
    public unsafe int FromVariant (CVariant* variant, ref object @object)
    {
      object value = @object;
      if (value == null)
        return 0;

      ValueType result;
      int status = FromVariant (variant, value.GetType (), out result);
      @object = result;
      return status;
    }

    public unsafe int FromVariant (CVariant* variant, Type type, out ValueType @object)
    {
      // A null variant counts as success: the status is 0 and the result is null.
      if (variant == null)
      {
        @object = null;
        return 0;
      }

      if (type == typeof (short))
        @object = Variant_GetInt16 (variant);
      else if (type == typeof (ushort))
        @object = Variant_GetUInt16 (variant);
      else if (type == typeof (int))
        @object = Variant_GetInt32 (variant);
      else if (type == typeof (uint))
        @object = Variant_GetUInt32 (variant);
      else if (type == typeof (long))
        @object = Variant_GetInt64 (variant);
      else if (type == typeof (ulong))
        @object = Variant_GetUInt64 (variant);
      else if (type == typeof (char))
        @object = (char)(byte)Variant_GetChar (variant);
      else if (type == typeof (double))
        @object = Variant_GetDouble (variant);
      else if (type == typeof (float))
        @object = Variant_GetFloat (variant);
      else if (type == typeof (bool))
        @object = Variant_GetBool (variant);
      else if (type == typeof (byte))
        @object = Variant_GetUInt8 (variant);
      else
      {
        // Any type not matched above, such as enums, IntPtr or string, yields status -19000 and a
        // null result.
        @object = null;
        return -19000;
      }

      return 0;
    }

    public unsafe CVariant* ToVariant (ValueType Object)
    {
      if (Object == null)
        return null;

      Type type = Object.GetType ();
      // Each branch unboxes with the exact type it has just matched, so the cast cannot fail; for
      // example a boxed 7u takes the UInt branch.
      if (type == typeof (bool))
        return Variant_Create ((bool)Object, CVariant.VariantType.Bool);
      // The char is narrowed to sbyte, so only values 0 to 127 pass unchanged: 'A' (65) stays 65,
      // while a char of 200 becomes -56.
      if (type == typeof (char))
        return Variant_Create ((sbyte)(char)Object, CVariant.VariantType.Char);
      if (type == typeof (byte))
        return Variant_Create ((byte)Object, CVariant.VariantType.Byte);
      if (type == typeof (short))
        return Variant_Create ((short)Object, CVariant.VariantType.Short);
      if (type == typeof (ushort))
        return Variant_Create ((ushort)Object, CVariant.VariantType.UShort);
      if (type == typeof (int))
        return Variant_Create ((int)Object, CVariant.VariantType.Int);
      if (type == typeof (uint))
        return Variant_Create ((uint)Object, CVariant.VariantType.UInt);
      if (type == typeof (long))
        return Variant_Create ((long)Object, CVariant.VariantType.Long);
      if (type == typeof (ulong))
        return Variant_Create ((ulong)Object, CVariant.VariantType.ULong);
      if (type == typeof (float))
        return Variant_Create ((float)Object, CVariant.VariantType.Float);
      if (type == typeof (double))
        return Variant_Create ((double)Object, CVariant.VariantType.Double);
      if (type == typeof (IntPtr))
        return Variant_Create ((void*)(IntPtr)Object, CVariant.VariantType.Pointer);
      // Enums are stored with the Int tag, whatever their underlying type.
      if (type.IsEnum)
        return Variant_Create (Convert.ToInt32 (Object), CVariant.VariantType.Int);
      // A struct with no public fields gives null, the same result as a null input.
      if (type.GetFields ().Length == 0)
        return null;

      // Structs that do have fields are handed to the object overload.
      return ToVariant ((object)Object);
    }

    /// <summary>
    /// A struct with public fields travels as an object variant holding the boxed value.
    /// </summary>
    public unsafe CVariant* ToVariant (object Object)
    {
      return Variant_Create (Object, CVariant.VariantType.Object);
    }
		#endregion

    #region Initialization, Cleanup and Disposal
    /// <summary>
    /// Adds nothing but this attribute; all cleanup is left to the base.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose (bool disposing)
    {
      base.Dispose (disposing);
    }    
    #endregion //Initialization, Cleanup and Disposal

    #endregion //Methods
  }
}
