/*
 * Wraps a native video transform filter pointer in managed classes. NativeVideoTransformFilter
 * hands the pointer, cast to CVideoFilter*, to its VideoFilter base and also keeps the typed
 * pointer in NativeHandle. On Dispose it drops that pointer, then passes control to the base.
 * VideoTransformFilter adds readiness and pending-count queries. Each one casts NativeHandle to
 * CMediaFilter*, calls NativeMethods and returns the native answer unchanged.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeVideoTransformFilter: Obratia.Dib.Managed.CodeBook.VideoFilter
 {
  #region Member Variables
  /// <summary>
  /// Null after the parameterless constructor and after Dispose. Every query in
  /// VideoTransformFilter passes whatever this holds straight to native code.
  /// </summary>
  protected unsafe CVideoTransformFilter*NativeHandle;
  #endregion
  #region Constructors
  public unsafe NativeVideoTransformFilter(CVideoTransformFilter*@object):base((CVideoFilter*)@object)
  {
   // mal becomes true only after the field is set. If anything before that throws, the finally
   // block runs base.Dispose(true), so the exception leaves no half-built base behind.
   bool mal=false;
   try
   {
    NativeHandle = @object;
    mal=true;
   }
   finally
   {
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoTransformFilter(CVideoTransformFilter * @object) : base(@object)
  public unsafe NativeVideoTransformFilter()
  {
   bool mal=false;
   try
   {
    NativeHandle = null;
    mal=true;
   }
   finally
   {
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoTransformFilter()
  #endregion
  #region Functions
  #region Private Operations
  private unsafe void ZeroAttributes()
  {
   NativeHandle = null;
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
     // Cleared inside try so that base.Dispose(true) in finally still runs even if this step
     // throws.
     NativeHandle = null;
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
 public class VideoTransformFilter: Obratia.Dib.Managed.NativeVideoTransformFilter
 {
  /// <summary>
  /// The sample is passed by ref, so a handler can hand back a different instance, along with an
  /// int index.
  /// </summary>
  public delegate ResultCode GetInputDelegate(ref VideoSample sample,int index);
  private GetInputDelegate getInputDelegate;
  
  public delegate ResultCode ReceiveOutputDelegate(VideoSample sample);
  private ReceiveOutputDelegate receiveOutputDelegate;
  #region Constructors
  protected unsafe VideoTransformFilter(CVideoTransformFilter*@object):base(@object)
  {
  } // protected unsafe VideoTransformFilter(CVideoTransformFilter * @object)
  protected VideoTransformFilter()
  {
  } // protected VideoTransformFilter()
  #endregion
  #region Functions
  #region Public Operations
  [return:MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOutputMediaReady()
  {
   // The second argument is fixed at 0, so callers cannot query any other position through these
   // four methods.
   bool result=NativeMethods.MediaFilter_IsOutputMediaReady((CMediaFilter*)NativeHandle,0);
   return result;
  } // public unsafe bool IsOutputMediaReady()
  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsInputMediaReady()
  {
   bool result=NativeMethods.MediaFilter_IsInputMediaReady((CMediaFilter*)NativeHandle,0);
   return result;
  } // public unsafe bool IsInputMediaReady()
  public unsafe int GetPendingInputSampleCount()
  {
   int result=NativeMethods.MediaFilter_GetInputCount((CMediaFilter*)NativeHandle,0);
   return result;
  } // public unsafe int GetPendingInputSampleCount()
  public unsafe int GetPendingOutputSampleCount()
  {
   int result=NativeMethods.MediaFilter_GetOutputCount((CMediaFilter*)NativeHandle,0);
   return result;
  } // public unsafe int GetPendingOutputSampleCount()
  #endregion
  #endregion
 }
}
