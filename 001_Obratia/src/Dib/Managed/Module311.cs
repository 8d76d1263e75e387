/*
 * Wraps a native video fan-in filter. NativeVideoFanInFilter derives straight from VideoFilter,
 * not from the transform wrapper. It passes the pointer, cast to CVideoFilter*, to that base and
 * keeps the typed CVideoFanInFilter* in @object, clearing it on Dispose. VideoFanInFilter exposes
 * only output-side queries. Each casts @object to CMediaFilter* and passes a fixed 0 as the second
 * argument.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeVideoFanInFilter: Obratia.Dib.Managed.CodeBook.VideoFilter
 {
  #region Member Variables
  protected unsafe CVideoFanInFilter*@object;
  #endregion
  #region Constructors
  public unsafe NativeVideoFanInFilter(CVideoFanInFilter*@object):base((CVideoFilter*)@object)
  {
   bool mal=false;
   try
   {
    // Qualified with this because the parameter shares the field's name.
    this.@object = @object;
    mal=true;
   }
   finally
   {
    // mal stays false only if the assignment threw. In that case the base part is disposed before
    // the exception leaves the constructor.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoFanInFilter(CVideoFanInFilter * @object) : base(@object)
  public unsafe NativeVideoFanInFilter()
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
  } // public unsafe CVideoFanInFilter()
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
     // Cleared in try so that base.Dispose(true) in finally still runs if this throws.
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
 public class VideoFanInFilter: Obratia.Dib.Managed.NativeVideoFanInFilter
 {
  #region Constructors
  protected unsafe VideoFanInFilter(CVideoFanInFilter*@object):base(@object)
  {
  } // protected unsafe CVideoFanInFilter(CVideoFanInFilter * @object)
  protected VideoFanInFilter()
  {
  } // protected CVideoFanInFilter()
  #endregion
  #region Functions
  #region Public Operations
  [return:MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOutputMediaReady()
  {
   // Reads @object, not a NativeHandle field. After the parameterless constructor or Dispose, the
   // pointer passed to native code is null.
   bool result=NativeMethods.MediaFilter_IsOutputMediaReady((CMediaFilter*)@object,0);
   return result;
  } // public unsafe bool IsOutputMediaReady()
  public unsafe int GetPendingOutputSampleCount()
  {
   int result=NativeMethods.MediaFilter_GetOutputCount((CMediaFilter*)@object,0);
   return result;
  } // public unsafe int GetPendingOutputSampleCount()
  #endregion
  #endregion
 }
}
