using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 /// <summary>
 /// Keeps the native video filter pointer in this class; the base keeps its own copy of it.
 /// </summary>
 public abstract class NativeVideoFilter: Obratia.Dib.Managed.CodeBook.VideoFilter
 {
  #region Member Variables
  protected unsafe CVideoFilter*NativeHandle;
  #endregion
  #region Constructors
  /// <summary>
  /// A failed assignment disposes the base in finally so a partial wrapper never survives.
  /// </summary>
  public unsafe NativeVideoFilter(CVideoFilter*@object):base(@object)
  {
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
  } // public unsafe CVideoCompressor(CVideoFilter * @object) : base(@object)
  /// <summary>
  /// Leaves the handle null; calls such as InputFormat then pass a null pointer to native code.
  /// </summary>
  public unsafe NativeVideoFilter()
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
  } // public unsafe CVideoCompressor()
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
  /// <summary>
  /// Lets finally still reach the base Dispose after a corrupted-state exception.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected override unsafe void Dispose(bool disposing)
  {
   // Clears only the managed pointer; the native object is left to the base.
   if(disposing)
   {
    try
    {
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
 /// <summary>
 /// The native compressor is held as a plain video filter pointer, so every query casts it to the
 /// media filter type.
 /// </summary>
 public class VideoCompressor: Obratia.Dib.Managed.NativeVideoFilter
 {
  public delegate ResultCode GetInputDelegate(ref VideoSample sample,int index);
  private GetInputDelegate getInputDelegate;
  
  public delegate ResultCode ReceiveOutputDelegate(VideoSample sample);
  private ReceiveOutputDelegate receiveOutputDelegate;
  /// <summary>
  /// The top bit, 0x80000000, needs unchecked because it is negative as an Int32.
  /// </summary>
  [Flags] 
  public enum Flags : int
  {
   MoreOutputSamplesReady=unchecked((Int32)0x80000000),
  }
  /// <summary>
  /// Returns null instead of a wrapper when the native factory returns null for the given type.
  /// </summary>
  public static unsafe VideoCompressor Create(Filter.Type type)
  {
   CVideoCompressor*value=NativeMethods.CreateFilter<CVideoCompressor>((UInt32)type);
   VideoCompressor result=value!=null?new VideoCompressor((CVideoFilter*)value):null;
   return result;
  } // public static unsafe VideoCompressor Create(Filter::Type^ type)
  public unsafe VideoCompressor(CVideoFilter*@object):base(@object)
  {
  } // public unsafe VideoCompressor(CVideoCompressor * @object)
  public VideoCompressor()
  {
  } // public VideoCompressor()
  #region Functions
  #region Public Operations
  /// <summary>
  /// Uses stream index 0 and throws away the index the call reports.
  /// </summary>
  [Obsolete("Deprecated! Please use ReadSample/WriteSample")]
  public Result Compress(VideoSample uncompressedSample,ref VideoSample compressedSample,ref Flags flags)
  {
   int index=0;
   Result result=Compress(uncompressedSample,0,ref compressedSample,out index,ref flags);
   return result;
  } // public Result Compress(VideoSample^ uncompressedSample,[In, Out] VideoSample^% compressedSample,[In, Out] Flags% flags)
  /// <summary>
  /// Passes the sample to the input of the given index and takes a compressed sample, with the
  /// index of the output it came from; compressedSample is left as it was when none is given.
  /// </summary>
  public unsafe Result Compress(VideoSample uncompressedSample,int index,ref VideoSample compressedSample,out int outputIndex,ref Flags flags)
  {
   CVideoSample*output=null;
   int outIndex=0;
   int outFlags=(int)flags;
   int result=NativeMethods.VideoCompressor_Compress(NativeHandle,uncompressedSample!=null?uncompressedSample.op_Implicit():null,index,&output,&outIndex,&outFlags);
   if(output!=null)compressedSample=VideoSampleBase.WrapVideoSample(output);
   outputIndex=outIndex;
   flags=(Flags)outFlags;
   return (ResultCode)result;
  }
  #endregion
  #endregion
  #region Properties
  public unsafe UInt32 InputFormat
  {
   get
   {
    // Reads the input format from the native filter; the handle is forwarded unchecked.
    UInt32 result=Module1.MediaFilter_GetInputFormat((CMediaFilter*)NativeHandle,0);
    return result;
   } // get
  } // property UInt32 InputFormat
  #endregion
  #region Functions
  #region Public Operations
  [return:MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOutputMediaReady()
  {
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
