/*
 * Builds the managed video converter on top of the video transform wrapper. NativeVideoConverter
 * stores the native pointer as CVideoConverter* in @object, alongside the NativeHandle its base
 * keeps after the cast to CVideoTransformFilter*. VideoConverter.Create gets a filter of the
 * requested type from NativeMethods.CreateFilter and wraps it, returning null when none is
 * produced.
 */
using System;
using System.Runtime.ExceptionServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeVideoConverter: Obratia.Dib.Managed.CodeBook.VideoTransformFilter
 {
  #region Member Variables
  protected unsafe CVideoConverter*@object;
  #endregion
  #region Constructors
  public unsafe NativeVideoConverter(CVideoConverter*@object):base((CVideoTransformFilter*)@object)
  {
   bool mal=false;
   try
   {
    // The field is qualified with this because the parameter shares its name.
    this.@object = @object;
    mal=true;
   }
   finally
   {
    // Reached with mal still false only when the assignment threw. The base part is then disposed
    // before the exception propagates.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoConverter(CVideoConverter * @object) : base(@object)
  public unsafe NativeVideoConverter()
  {
   bool mal=false;
   try
   {
    @object = null;
    mal=true;
   }
   finally
   {
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoConverter()
  #endregion
  #region Functions
  #region Private Operations
  private unsafe void ZeroAttributes()
  {
   @object = null;
  } // private unsafe void ZeroAttributes()
  #endregion
  #endregion
  #region IDisposable Members
  [HandleProcessCorruptedStateExceptions]
  protected override unsafe void Dispose(bool disposing)
  {
   if(disposing)
   {
    try
    {
     // Clears this level's pointer; finally makes sure the base still clears its own.
     @object = null;
    }
    finally
    {
     // Call base implementation.
     base.Dispose(true);
    }

   } // if (disposing)
   else
   {
    // Call base implementation.
    base.Dispose(false);
   }
  } // protected override unsafe void Dispose(System.Boolean disposing)
  #endregion
 }
}
namespace Obratia.Dib.Managed.CodeBook
{
 public class VideoConverter: Obratia.Dib.Managed.NativeVideoConverter
 {
  [Flags] 
  public enum Flags : int
  {
   /// <summary>
   /// 0x80000000 exceeds Int32.MaxValue (2147483647), so unchecked yields -2147483648, the sign
   /// bit.
   /// </summary>
   MoreOutputSamplesReady=unchecked((Int32)0x80000000),
  }
  public static unsafe VideoConverter Create(Filter.Type type)
  {
   CVideoConverter*value=NativeMethods.CreateFilter<CVideoConverter>((UInt32)type);
   VideoConverter result=value!=null?new VideoConverter(value):null;
   return result;
  } // public static unsafe VideoConverter Create(Filter::Type type)
  public unsafe VideoConverter(CVideoConverter*@object):base(@object)
  {
  } // public unsafe VideoConverter(CVideoConverter * @object)
  public VideoConverter()
  {
  } // public VideoConverter()
 }
}
