/*
 * Wraps a native audio compressor on top of the audio transform wrapper. NativeAudioCompressor
 * keeps the CAudioCompressor* in @object, alongside the NativeHandle its base stores after the
 * cast to CAudioTransformFilter*. AudioCompressor's constructors are protected. Code outside the
 * class hierarchy can get instances only through Create, which returns null when
 * NativeMethods.CreateFilter yields none.
 */
using System;
using System.Runtime.ExceptionServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeAudioCompressor: Obratia.Dib.Managed.CodeBook.AudioTransformFilter
 {
  #region Member Variables
  protected unsafe CAudioCompressor*@object;
  #endregion
  #region Constructors
  public unsafe NativeAudioCompressor(CAudioCompressor*@object):base((CAudioTransformFilter*)@object)
  {
   bool mal=false;
   try
   {
    // this.@object refers to the field, since the parameter shares its name.
    this.@object = @object;
    mal=true;
   }
   finally
   {
    // Runs only if the assignment threw, disposing the base part before the exception propagates.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CAudioCompressor(CAudioCompressor * @object) : base(@object)
  public unsafe NativeAudioCompressor()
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
  } // public unsafe CAudioCompressor()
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
     // Cleared in try so that base.Dispose(true) in finally still runs.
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
 public class AudioCompressor: Obratia.Dib.Managed.NativeAudioCompressor
 {
  [Flags] 
  public enum Flags : int
  {
   /// <summary>
   /// Low bit, value 1. It combines with MoreOutputSamplesReady because the enum is [Flags].
   /// </summary>
   EndOfUncompressedData=(Int32)0x00000001,
   /// <summary>
   /// 0x80000000 exceeds Int32.MaxValue, so unchecked gives -2147483648, the sign bit.
   /// </summary>
   MoreOutputSamplesReady=unchecked((Int32)0x80000000),
  }
  public static unsafe AudioCompressor Create(Filter.Type type)
  {
   CAudioCompressor*value=NativeMethods.CreateFilter<CAudioCompressor>((UInt32)type);
   AudioCompressor result=value!=null?new AudioCompressor(value):null;
   return result;
  } // public static unsafe AudioCompressor Create(Filter::Type type)
  /// <summary>
  /// Protected, yet still reachable from Create inside the class.
  /// </summary>
  protected unsafe AudioCompressor(CAudioCompressor*@object):base(@object)
  {
  } // protected unsafe AudioCompressor(CAudioCompressor * @object)
  protected AudioCompressor()
  {
  } // protected AudioCompressor()
 }
}
