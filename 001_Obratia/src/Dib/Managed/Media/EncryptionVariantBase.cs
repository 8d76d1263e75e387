/*
 * Translates between native CVariant pointers and boxed .NET value types on top of the encryption
 * handle. Reading goes through FromVariant, which picks one typed DibInterop reader by comparing a
 * target Type, either given directly or taken from an existing boxed value. Writing goes through
 * ToVariant, which finds the exact runtime type, allocates a native variant, tags and fills it.
 * Structs with public fields are passed on to the object overload. Null inputs produce a zero code
 * or a null pointer instead of an exception.
 */
using System;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Package;

namespace Obratia.Dib.Managed.Media
{
  public abstract class EncryptionVariantBase : PackageEncryptionHandle
  {
    #region Overrides

    public unsafe int FromVariant ( CVariant * variant, ref Object @object )
    {
      if ( @object == null )
        return 0;
      ValueType data;
      int rv = FromVariant ( variant, @object.GetType (), out data );
      @object = data;
      return rv;
    }

    /// <summary>
    /// Types are compared with ==, so only the exact listed types match; int? or an enum based on
    /// int is not Int32 and ends in the last branch. For Char the reader's result is cast to byte
    /// first, which limits the produced character to codes 0 through 255. A null variant gives 0
    /// and a null value.
    /// </summary>
    public unsafe int FromVariant ( CVariant * variant, Type type, out ValueType @object )
    {
      if ( variant == null )
      {
        @object = null;
        return 0;
      }
      else if ( type == typeof ( Int16 ) )
        @object = DibInterop.DibVariantToInt16 ( variant );
      else if ( type == typeof ( UInt16 ) )
        @object = DibInterop.DibVariantToUint16 ( variant );
      else if ( type == typeof ( Int32 ) )
        @object = DibInterop.DibVariantToInt32 ( variant );
      else if ( type == typeof ( UInt32 ) )
        @object = DibInterop.DibVariantToUint32 ( variant );
      else if ( type == typeof ( Int64 ) )
        @object = DibInterop.DibVariantToInt64 ( variant );
      else if ( type == typeof ( UInt64 ) )
        @object = DibInterop.DibVariantToUint64 ( variant );
      else if ( type == typeof ( Char ) )
        @object = (Char) (byte) DibInterop.DibVariantToChar ( variant );
      else if ( type == typeof ( double ) )
        @object = DibInterop.DibVariantToDouble ( variant );
      else if ( type == typeof ( float ) )
        @object = DibInterop.DibVariantToFloat ( variant );
      else if ( type == typeof ( bool ) )
        @object = DibInterop.DibVariantToBool ( variant );
      else if ( type == typeof ( byte ) )
        @object = DibInterop.DibVariantToByte ( variant );
      else
      {
        // An unlisted target type gives a null output and -19000, the only failure code this
        // method has.
        @object = null;
        return -19000;
      }
      return 0;
    }

    /// <summary>
    /// For every supported primitive the steps are the same: allocate a native block the size of
    /// CVariant, let DibInitVariant write the value with its tag, and return the pointer. The block
    /// stays with the caller because nothing here frees it on success. A null allocation gives a
    /// null result, and an exception from initialization deletes the block before it propagates.
    /// Each check is an exact GetType() match, so the branches cannot overlap.
    /// </summary>
    public unsafe CVariant * ToVariant ( ValueType Object )
    {
      if ( Object == null )
        return null;
      if ( Object.GetType () == typeof ( bool ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          // When the allocation comes back null the initializer is skipped and null is returned.
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <bool> ( returnValue, ( bool ) Object, CVariant.VariantType.kBool );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          // Deletes the native block only on failure, then rethrows the original exception
          // unchanged.
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      // Char goes out as kInt8 after a cast to sbyte, so only a character whose code fits in a
      // signed byte keeps its value; 'A' (65) is stored as 65.
      if ( Object.GetType () == typeof ( Char ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <sbyte> ( returnValue, ( sbyte ) ( Char ) Object, CVariant.VariantType.kInt8 );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      // byte uses kUint8, so a value such as 200 is stored under an unsigned tag instead of a
      // signed one.
      if ( Object.GetType () == typeof ( byte ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <byte> ( returnValue, ( byte ) Object, CVariant.VariantType.kUint8 );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      // Int16 through UInt64 each get a tag of their own width and sign, so a UInt32 of 4000000000
      // is stored under kUint32 without conversion to another integer type.
      if ( Object.GetType () == typeof ( Int16 ) )
      {
        CVariant* returnValue = ( CVariant *) DibInterop.DibCreateVariant ( ( ulong ) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <Int16> ( returnValue, ( Int16 ) Object, CVariant.VariantType.kInt16 );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      if ( Object.GetType () == typeof ( UInt16 ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <UInt16> ( returnValue, ( UInt16 ) Object, CVariant.VariantType.kUint16 );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      if ( Object.GetType () == typeof ( Int32 ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <Int32> ( returnValue, ( Int32 ) Object, CVariant.VariantType.kInt32 );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      if ( Object.GetType () == typeof ( UInt32 ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <UInt32> ( returnValue, ( UInt32 ) Object, CVariant.VariantType.kUint32 );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      if ( Object.GetType () == typeof ( Int64 ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <Int64> ( returnValue, ( Int64 ) Object, CVariant.VariantType.kInt64 );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      if ( Object.GetType () == typeof ( UInt64 ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <UInt64> ( returnValue, ( UInt64 ) Object, CVariant.VariantType.kUint64 );
          }
          else
          {
            retVal = null;
          }
          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      // Single and double precision are tagged separately, and a float is not widened before
      // storage.
      if ( Object.GetType () == typeof ( float ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <float> ( returnValue, ( float ) Object, CVariant.VariantType.kFloat );
          }
          else
          {
            retVal = null;
          }

          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      if ( Object.GetType () == typeof ( double ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant <double> ( returnValue, ( double ) Object, CVariant.VariantType.kDouble );
          }
          else
          {
            retVal = null;
          }

          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant ( returnValue );
          throw;
        }
      }
      // An IntPtr goes out under kPointer, with the pointer value itself passed to the
      // initializer.
      if ( Object.GetType () == typeof ( IntPtr ) )
      {
        CVariant* returnValue = (CVariant*)DibInterop.DibCreateVariant ( (ulong) sizeof ( CVariant ) );
        try
        {
          CVariant* retVal;
          if ( returnValue != null )
          {
            retVal = DibInterop.DibInitVariant<IntPtr>(returnValue, (IntPtr)Object, CVariant.VariantType.kPointer);
          }
          else
          {
            retVal = null;
          }

          return retVal;
        }
        catch
        {
          DibInterop.DibDeleteVariant(returnValue);
          throw;
        }
      }
      else
      {
        // GetFields() returns public fields, static ones too, so only a value type with no public
        // fields at all gives null. An enum with members passes this test through its public
        // static member fields and becomes an object variant.
        if (Object.GetType().GetFields().Length == 0)
        {
          return null;
        }

        // Casting to object makes the call bind to the object overload; left as a ValueType
        // argument it would bind back to this method and never terminate.
        return ToVariant((Object) Object);
      }
    }

    /// <summary>
    /// A struct with public fields travels as an object variant holding the boxed value.
    /// </summary>
    public unsafe CVariant * ToVariant ( object Object )
    {
      return Obratia.Dib.Media.DibCall.Variant_Create ( Object, CVariant.VariantType.Object );
    }
    #endregion

  }
}
