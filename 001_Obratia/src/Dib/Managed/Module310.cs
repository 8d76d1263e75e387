/*
 * Builds the managed video analyzer on top of the video transform wrapper. NativeVideoAnalyzer
 * keeps the native pointer as CVideoAnalyzer* in @object, next to the NativeHandle its base holds
 * after the cast to CVideoTransformFilter*. VideoAnalyzer.Create wraps a filter of the requested
 * type from NativeMethods.CreateFilter, or returns null when the native call returns null.
 */
using System;
using System.Runtime.ExceptionServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeVideoAnalyzer: Obratia.Dib.Managed.CodeBook.VideoTransformFilter
 {
  #region Member Variables
  protected unsafe CVideoAnalyzer*@object;
  #endregion
  #region Constructors
  public unsafe NativeVideoAnalyzer(CVideoAnalyzer*@object):base((CVideoTransformFilter*)@object)
  {
   bool mal=false;
   try
   {
    // this.@object picks the field, since the parameter has the same name.
    this.@object = @object;
    mal=true;
   }
   finally
   {
    // Runs base.Dispose(true) only when the assignment threw before mal became true.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoAnalyzer(CVideoAnalyzer * @object) : base(@object)
  public unsafe NativeVideoAnalyzer()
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
  } // public unsafe CVideoAnalyzer()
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
     // Clears this level's pointer before the base clears NativeHandle in finally.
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
 public class VideoAnalyzer: Obratia.Dib.Managed.NativeVideoAnalyzer
 {
  [Flags] 
  public enum Flags : int
  {
   /// <summary>
   /// Low bit, value 1. It can be combined with MoreOutputSamplesReady because the enum is [Flags].
   /// </summary>
   LuminanceOnly=(Int32)0x00000001,
   /// <summary>
   /// 0x80000000 is above Int32.MaxValue, so unchecked makes it -2147483648, the top bit.
   /// </summary>
   MoreOutputSamplesReady=unchecked((Int32)0x80000000),
  }
  public static unsafe VideoAnalyzer Create(Filter.Type type)
  {
   CVideoAnalyzer*value=NativeMethods.CreateFilter<CVideoAnalyzer>((UInt32)type);
   VideoAnalyzer result=value!=null?new VideoAnalyzer(value):null;
   return result;
  } // public static unsafe VideoAnalyzer Create(Filter::Type type)
  public unsafe VideoAnalyzer(CVideoAnalyzer*@object):base(@object)
  {
  } // public unsafe VideoAnalyzer(CVideoAnalyzer * @object)
  public VideoAnalyzer()
  {
  } // public VideoAnalyzer()
 }
}
