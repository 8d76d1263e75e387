using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 /// <summary>
 /// Keeps the native audio filter pointer in this class; the base keeps its own copy of it.
 /// </summary>
 public abstract class NativeAudioFilter: Obratia.Dib.Managed.CodeBook.AudioFilter
 {
  #region Member Variables
  protected unsafe CAudioFilter*NativeHandle;
  #endregion
  #region Constructors
  /// <summary>
  /// A failed assignment disposes the base in finally so a partial wrapper never survives.
  /// </summary>
  public unsafe NativeAudioFilter(CAudioFilter*@object):base(@object)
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
  } // public unsafe CAudioConverter(CAudioFilter * @object) : base(@object)
  /// <summary>
  /// Leaves the handle null; the format and readiness calls would then pass null to native code.
  /// </summary>
  public unsafe NativeAudioFilter()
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
  } // public unsafe CAudioConverter()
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
 /// The native converter is held as a plain audio filter pointer, so every query casts it to the
 /// media filter type.
 /// </summary>
 public class AudioConverter: Obratia.Dib.Managed.NativeAudioFilter
 {
  /// <summary>
  /// Borrows the delegate types from AudioTransformFilter even though this class does not derive
  /// from it.
  /// </summary>
  private AudioTransformFilter.GetInputDelegate getInputDelegate;
  
  private AudioTransformFilter.ReceiveOutputDelegate receiveOutputDelegate;
  [Flags] 
  public enum Flags : int
  {
   MoreOutputSamplesReady=unchecked((Int32)0x80000000),
  }
  /// <summary>
  /// Returns null instead of a wrapper when the native factory returns null for the given type.
  /// </summary>
  public static unsafe AudioConverter Create(Filter.Type type)
  {
   CAudioConverter*value=NativeMethods.CreateFilter<CAudioConverter>((UInt32)type);
   AudioConverter result=value!=null?new AudioConverter((CAudioFilter*)value):null;
   return result;
  } // public static unsafe AudioConverter Create(Filter::Type type)
  public unsafe AudioConverter(CAudioFilter*@object):base(@object)
  {
  } // public unsafe AudioConverter(CAudioConverter * @object)
  public AudioConverter()
  {
  } // public AudioConverter()
  #region Functions
  #region Public Operations
  /// <summary>
  /// Uses stream index 0 and throws away the index the call reports.
  /// </summary>
  [Obsolete("Deprecated! Please use ReadSample/WriteSample")]
  public Result Convert(AudioSample inputSample,ref AudioSample destSample,ref Flags flags)
  {
   int index=0;
   Result result=Convert(inputSample,0,ref destSample,out index,ref flags);
   return result;
  } // public Result Convert(AudioSample^ inputSample,[In, Out] AudioSample^% destSample,[In, Out] Flags% flags)
  /// <summary>
  /// Passes the sample to the input of the given index and takes a converted sample, with the
  /// index of the output it came from; destSample is left as it was when none is given.
  /// </summary>
  public unsafe Result Convert(AudioSample inputSample,int index,ref AudioSample destSample,out int outputIndex,ref Flags flags)
  {
   CAudioSample*output=null;
   int outIndex=0;
   int outFlags=(int)flags;
   int result=NativeMethods.AudioConverter_Convert(NativeHandle,inputSample!=null?inputSample.op_Implicit():null,index,&output,&outIndex,&outFlags);
   if(output!=null)destSample=AudioSampleBase.WrapAudioSample(output);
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
    // The handle is forwarded without a null check; after Dispose it is null.
    UInt32 result=Module1.MediaFilter_GetInputFormat((CMediaFilter*)NativeHandle,0);
    return result;
   } // get
  } // property UInt32 InputFormat
  public unsafe UInt32 OutputFormat
  {
   get
   {
    // The output format comes from a separate native call from the one used for the input format.
    UInt32 result=Module1.MediaFilter_GetOutputFormat((CMediaFilter*)NativeHandle,0);
    return result;
   } // get
  } // property UInt32 OutputFormat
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
