/*
 * Wraps a native fan-out video compressor. NativeVideoFanOutCompressor sits on VideoCompressor and
 * passes the pointer cast to CVideoFilter*, because that is the type VideoCompressor's constructor
 * takes. It keeps the typed CVideoFanOutCompressor* in @object. VideoFanOutCompressor adds a list
 * of CompressorVariant objects, created in each constructor, and a Create factory that returns
 * null when the native side yields no filter.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Collections.Generic;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeVideoFanOutCompressor: Obratia.Dib.Managed.CodeBook.VideoCompressor
 {
  #region Member Variables
  protected unsafe CVideoFanOutCompressor*@object;
  #endregion
  #region Constructors
  public unsafe NativeVideoFanOutCompressor(CVideoFanOutCompressor*@object):base((CVideoFilter*)@object)
  {
   bool mal=false;
   try
   {
    // Qualified with this because the parameter has the same name as the field.
    this.@object = @object;
    mal=true;
   }
   finally
   {
    // Disposes the base part only when the assignment threw before mal was set.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoFanOutCompressor(CVideoFanOutCompressor * @object) : base(@object)
  public unsafe NativeVideoFanOutCompressor()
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
  } // public unsafe CVideoFanOutCompressor()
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
     // Clears this level's pointer; the base dispose in finally then handles its own fields.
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
 public class VideoFanOutCompressor: Obratia.Dib.Managed.NativeVideoFanOutCompressor
 {
  /// <summary>
  /// Created empty in both constructors, so it is non-null once construction completes.
  /// </summary>
  private List<CompressorVariant> variants;
  public static unsafe VideoFanOutCompressor Create(Filter.Type type)
  {
   CVideoFanOutCompressor*value=NativeMethods.CreateFilter<CVideoFanOutCompressor>((UInt32)type);
   VideoFanOutCompressor result=value!=null?new VideoFanOutCompressor(value):null;
   return result;
  } // public static unsafe VideoFanOutCompressor Create(Filter::Type type)
  public unsafe VideoFanOutCompressor(CVideoFanOutCompressor*@object):base(@object)
  {
   bool mal=false;
   try
   {
    variants=new List<CompressorVariant>();
    mal=true;
   }
   finally
   {
    // If creating the list throws, the base part is disposed before the exception leaves the
    // constructor.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe VideoFanOutCompressor(CVideoFanOutCompressor * @object) : base(@object)
  public VideoFanOutCompressor()
  {
   bool mal=false;
   try
   {
    variants=new List<CompressorVariant>();
    mal=true;
   }
   finally
   {
    if(!mal)base.Dispose(true);
   }
  } // public VideoFanOutCompressor()
 }
}
