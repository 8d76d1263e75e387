/*
 * Wraps a native subtitle transform filter pointer. NativeSubtitleFilter passes the pointer, cast
 * to CSubtitleFilter*, to its SubtitleFilter base and keeps the typed pointer in NativeHandle. It
 * clears that pointer on Dispose before calling the base dispose. SubtitleTransformFilter exposes
 * readiness and pending-count queries that cast NativeHandle to CMediaFilter* and return the
 * NativeMethods result directly.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeSubtitleFilter: Obratia.Dib.Managed.CodeBook.SubtitleFilter
 {
  #region Member Variables
  /// <summary>
  /// Null after the parameterless constructor or Dispose. The queries pass it to native code as is.
  /// </summary>
  protected unsafe CSubtitleTransformFilter*NativeHandle;
  #endregion
  #region Constructors
  public unsafe NativeSubtitleFilter(CSubtitleTransformFilter*@object):base((CSubtitleFilter*)@object)
  {
   // mal marks that construction got past the assignment. If it did not, finally runs
   // base.Dispose(true) before the exception propagates.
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
  } // public unsafe CSubtitleTransformFilter(CSubtitleTransformFilter * @object) : base(@object)
  public unsafe NativeSubtitleFilter()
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
  } // public unsafe CSubtitleTransformFilter()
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
     // Cleared in try so that the base dispose in finally always gets its turn.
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
 public class SubtitleTransformFilter: Obratia.Dib.Managed.NativeSubtitleFilter
 {
  #region Constructors
  protected unsafe SubtitleTransformFilter(CSubtitleTransformFilter*@object):base(@object)
  {
  } // protected unsafe SubtitleTransformFilter(CSubtitleTransformFilter * @object)
  protected SubtitleTransformFilter()
  {
  } // protected SubtitleTransformFilter()
  #endregion
  #region Functions
  #region Public Operations
  [return:MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOutputMediaReady()
  {
   // The second argument is fixed at 0, so callers cannot ask about any other position.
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
