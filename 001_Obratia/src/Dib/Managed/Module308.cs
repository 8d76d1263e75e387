/*
 * Builds the managed video decompressor on top of the video transform wrapper.
 * NativeVideoDecompressor keeps the native pointer as CVideoDecompressor* in @object, beside the
 * NativeHandle copy its base stores after the cast to CVideoTransformFilter*.
 * VideoDecompressor.Create asks NativeMethods.CreateFilter for a filter of the given type and
 * wraps it. It returns null when the native side returns null.
 */
using System;
using System.Runtime.ExceptionServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeVideoDecompressor: Obratia.Dib.Managed.CodeBook.VideoTransformFilter
 {
  #region Member Variables
  protected unsafe CVideoDecompressor*@object;
  #endregion
  #region Constructors
  public unsafe NativeVideoDecompressor(CVideoDecompressor*@object):base((CVideoTransformFilter*)@object)
  {
   bool mal=false;
   try
   {
    // this.@object is needed because the parameter has the same name as the field.
    this.@object = @object;
    mal=true;
   }
   finally
   {
    // Runs only if the assignment above threw, disposing the base part before the exception leaves
    // the constructor.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoDecompressor(CVideoDecompressor * @object) : base(@object)
  public unsafe NativeVideoDecompressor()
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
  } // public unsafe CVideoDecompressor()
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
     // Clears this level's pointer first; the base Dispose in finally then clears NativeHandle at
     // its own level.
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
 public class VideoDecompressor: Obratia.Dib.Managed.NativeVideoDecompressor
 {
  [Flags] 
  public enum Flags : int
  {
   /// <summary>
   /// 0x80000000 is 2147483648, which is above Int32.MaxValue. unchecked is required, and the
   /// member's int value is -2147483648, the top bit.
   /// </summary>
   MoreOutputSamplesReady=unchecked((Int32)0x80000000),
  }
  public static unsafe VideoDecompressor Create(Filter.Type type)
  {
   CVideoDecompressor*value=NativeMethods.CreateFilter<CVideoDecompressor>((UInt32)type);
   VideoDecompressor result=value!=null?new VideoDecompressor(value):null;
   return result;
  } // public static unsafe VideoDecompressor Create(Filter::Type type)
  public unsafe VideoDecompressor(CVideoDecompressor*@object):base(@object)
  {
  } // public unsafe VideoDecompressor(CVideoDecompressor * @object)
  public VideoDecompressor()
  {
  } // public VideoDecompressor()
 }
}
