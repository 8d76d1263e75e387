/*
 * Wraps a native metadata transform filter pointer. NativeMetadataFilter passes the pointer, cast
 * to CMetadataFilter*, to its MetadataFilter base, keeps the typed pointer in NativeHandle and
 * clears it on Dispose before the base dispose runs. MetadataTransformFilter adds no delegates. It
 * only exposes readiness and pending-count queries that hand NativeHandle, cast to CMediaFilter*,
 * to NativeMethods.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeMetadataFilter: Obratia.Dib.Managed.CodeBook.MetadataFilter
 {
  #region Member Variables
  /// <summary>
  /// Null after the parameterless constructor or Dispose. Queries still pass it on to native code.
  /// </summary>
  protected unsafe CMetadataTransformFilter*NativeHandle;
  #endregion
  #region Constructors
  public unsafe NativeMetadataFilter(CMetadataTransformFilter*@object):base((CMetadataFilter*)@object)
  {
   // mal is set only after the assignment succeeds. On an earlier throw, finally runs
   // base.Dispose(true) so the base part is torn down before the exception leaves.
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
  } // public unsafe CMetadataTransformFilter(CMetadataTransformFilter * @object) : base(@object)
  public unsafe NativeMetadataFilter()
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
  } // public unsafe CMetadataTransformFilter()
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
     // Cleared in try so that base.Dispose(true) in finally is reached regardless.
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
 public class MetadataTransformFilter: Obratia.Dib.Managed.NativeMetadataFilter
 {
  #region Constructors
  protected unsafe MetadataTransformFilter(CMetadataTransformFilter*@object):base(@object)
  {
  } // protected unsafe MetadataTransformFilter(CMetadataTransformFilter * @object)
  protected MetadataTransformFilter()
  {
  } // protected MetadataTransformFilter()
  #endregion
  #region Functions
  #region Public Operations
  [return:MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOutputMediaReady()
  {
   // The second argument is fixed at 0 in each of these queries; no other position can be chosen.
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
