/*
 * Wraps a native video fan-out filter and defines the obsolete CompressorVariant.
 * NativeVideoFanOutFilter passes its pointer, cast to CVideoFilter*, to VideoFilter, keeps the
 * typed pointer in @object and clears it on Dispose. VideoFanOutFilter exposes only input-side
 * queries on that pointer. CompressorVariant is a view onto one output of a VideoFanOutCompressor.
 * It holds the compressor and an index, and forwards output properties and sample reads to that
 * compressor at that index. InputProperties is just a stored value.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeVideoFanOutFilter: Obratia.Dib.Managed.CodeBook.VideoFilter
 {
  #region Member Variables
  protected unsafe CVideoFanOutFilter*@object;
  #endregion
  #region Constructors
  public unsafe NativeVideoFanOutFilter(CVideoFanOutFilter*@object):base((CVideoFilter*)@object)
  {
   bool mal=false;
   try
   {
    // this.@object selects the field; the parameter has the same name.
    this.@object = @object;
    mal=true;
   }
   finally
   {
    // Runs only when the assignment threw before mal was set, tearing down the base part first.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CVideoFanOutFilter(CVideoFanOutFilter * @object) : base(@object)
  public unsafe NativeVideoFanOutFilter()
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
  } // public unsafe CVideoFanOutFilter()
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
     // Cleared inside try so the base dispose in finally runs no matter what.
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
 public class VideoFanOutFilter: Obratia.Dib.Managed.NativeVideoFanOutFilter
 {
  #region Constructors
  protected unsafe VideoFanOutFilter(CVideoFanOutFilter*@object):base(@object)
  {
  } // protected unsafe CVideoFanOutFilter(CVideoFanOutFilter * @object)
  protected VideoFanOutFilter()
  {
  } // protected CVideoFanOutFilter()
  #endregion
  #region Functions
  #region Public Operations
  [return:MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsInputMediaReady()
  {
   // The second argument is fixed at 0. The output-side counterparts sit on VideoFanInFilter, not
   // on this class.
   bool result=NativeMethods.MediaFilter_IsInputMediaReady((CMediaFilter*)@object,0);
   return result;
  } // public unsafe bool IsInputMediaReady()
  public unsafe int GetPendingInputSampleCount()
  {
   int result=NativeMethods.MediaFilter_GetInputCount((CMediaFilter*)@object,0);
   return result;
  } // public unsafe int GetPendingInputSampleCount()
  #endregion
  #endregion
 }
 #region class CompressorVariant
 [Obsolete("This class has been deprecated. Please cofigure the filter with an array of Properties then call Begin. " +
 "SetProperty(\"variants\", variantPropertiesArray.")]
 public class CompressorVariant: Media.VariantPropertyBase
 {
  #region Member Variables
  /// <summary>
  /// Only stored and returned by InputProperties; nothing in this class passes it on to the
  /// compressor.
  /// </summary>
  private IConstVideoProperties properties;
  /// <summary>
  /// Source of everything this variant reads. OutputProperties and ReadSample both call into it.
  /// </summary>
  private VideoFanOutCompressor compressor;
  /// <summary>
  /// Output position on the compressor that OutputProperties and ReadSample address.
  /// </summary>
  private int index;
  #endregion
  #region Constructors
  private void Initialize()
  {
  }
  #endregion
  #region Properties
  #region Public Access
  public IConstVideoProperties InputProperties
  {
   get
   {
    return properties;
   }
   set
   {
    properties=value;
   } // set
  } // public Obratia.Dib.Managed.Media.IConstVideoProperties InputProperties {...}
  public IConstVideoProperties OutputProperties
  {
   get
   {
    // The cast to VideoFilter reaches the base-class GetOutputMedia, which takes an output index.
    // The result reflects the compressor's current state for that output.
    return ((VideoFilter)compressor).GetOutputMedia(index);
   } // get
  } // public Obratia.Dib.Managed.Media.IConstVideoProperties OutputProperties {...}
  #endregion
  #endregion
  #region Functions
  #region Public Operations
  public Result ReadSample(out VideoSample variant)
  {
   // variant is an out parameter, so it receives whatever the compressor's ReadSample assigns. The
   // Result is returned unchanged.
   Result result=((VideoFilter)compressor).ReadSample(index,out variant);
   return result;
  } // public Obratia.Dib.Managed.Result ReadSample(out Media.VideoSample variant)
  #endregion
  #endregion
  #region IDisposable Members
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose(bool disposing)
  {
   if( disposing )
   {
    // The try body is empty, and finally guarantees that base.Dispose(true) runs, in the same
    // shape as the other wrappers.
    try
    {
    }
    finally
    {
     // Call base implementation.
     base.Dispose(true);
    }
   }
   else
   {
    // Call base implementation.
    base.Dispose(false);
   }
  } // protected override void Dispose(bool disposing)
  #endregion
 } // public class CompressorVariant
 #endregion
}
