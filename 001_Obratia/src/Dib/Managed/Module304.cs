/*
 * Wraps a native audio transform filter pointer in managed classes. NativeAudioTransformFilter
 * hands the pointer, cast to CAudioFilter*, to its AudioFilter base and keeps the typed pointer in
 * NativeHandle. On Dispose it drops that pointer before the base dispose runs.
 * AudioTransformFilter adds readiness and pending-count queries. Each one casts NativeHandle to
 * CMediaFilter* and returns the NativeMethods result as is.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeAudioTransformFilter: Obratia.Dib.Managed.CodeBook.AudioFilter
 {
  #region Member Variables
  /// <summary>
  /// Null after the parameterless constructor and after Dispose. The queries below forward it to
  /// native code without checking it.
  /// </summary>
  protected unsafe CAudioTransformFilter*NativeHandle;
  #endregion
  #region Constructors
  public unsafe NativeAudioTransformFilter(CAudioTransformFilter*@object):base((CAudioFilter*)@object)
  {
   // mal turns true only once the field is set. Otherwise the finally block runs
   // base.Dispose(true), so a failing constructor does not leave the base part half-built.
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
  } // public unsafe CAudioTransformFilter(CAudioTransformFilter * @object) : base(@object)
  public unsafe NativeAudioTransformFilter()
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
  } // public unsafe CAudioTransformFilter()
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
     // Cleared inside try so that the base dispose in finally runs even if this throws.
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
 public class AudioTransformFilter: Obratia.Dib.Managed.NativeAudioTransformFilter
 {
  /// <summary>
  /// The sample is passed by ref so a handler can replace it; the int is an index.
  /// </summary>
  public delegate ResultCode GetInputDelegate(ref AudioSample sample,int index);
  private GetInputDelegate getInputDelegate;
  
  /// <summary>
  /// Unlike GetInputDelegate, which returns ResultCode, this delegate returns Result.
  /// </summary>
  public delegate Result ReceiveOutputDelegate(AudioSample sample);
  private ReceiveOutputDelegate receiveOutputDelegate;
  #region Constructors
  protected unsafe AudioTransformFilter(CAudioTransformFilter*@object):base(@object)
  {
  } // protected unsafe AudioTransformFilter(CAudioTransformFilter * @object)
  protected AudioTransformFilter()
  {
  } // protected AudioTransformFilter()
  #endregion
  #region Functions
  #region Public Operations
  [return:MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOutputMediaReady()
  {
   // The second argument is always 0 here, so only that one position of the native filter is ever
   // queried.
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
