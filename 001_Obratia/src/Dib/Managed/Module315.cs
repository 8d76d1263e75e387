/*
 * Wraps a native audio decompressor on top of the audio transform wrapper. NativeAudioDecompressor
 * keeps the CAudioDecompressor* in @object, beside the NativeHandle its base holds after the cast
 * to CAudioTransformFilter*. AudioDecompressor has public constructors as well as Create. Create
 * wraps a filter of the given type from NativeMethods.CreateFilter, or returns null when none is
 * produced.
 */
using System;
using System.Runtime.ExceptionServices;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
 public abstract class NativeAudioDecompressor: Obratia.Dib.Managed.CodeBook.AudioTransformFilter
 {
  #region Member Variables
  protected unsafe CAudioDecompressor*@object;
  #endregion
  #region Constructors
  public unsafe NativeAudioDecompressor(CAudioDecompressor*@object):base((CAudioTransformFilter*)@object)
  {
   bool mal=false;
   try
   {
    // The field needs this because the parameter uses the same name.
    this.@object = @object;
    mal=true;
   }
   finally
   {
    // mal is still false only when the assignment threw. The base part is then disposed before the
    // exception leaves.
    if(!mal)base.Dispose(true);
   }
  } // public unsafe CAudioDecompressor(CAudioDecompressor * @object) : base(@object)
  public unsafe NativeAudioDecompressor()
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
  } // public unsafe CAudioDecompressor()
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
     // Clears this level's pointer before the base dispose in finally clears its own.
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
 public class AudioDecompressor: Obratia.Dib.Managed.NativeAudioDecompressor
 {
  [Flags] 
  public enum Flags : int
  {
   /// <summary>
   /// 0x80000000 is 2147483648, above Int32.MaxValue, so unchecked stores -2147483648, the top bit.
   /// </summary>
   MoreOutputSamplesReady=unchecked((Int32)0x80000000),
  }
  public static unsafe AudioDecompressor Create(Filter.Type type)
  {
   CAudioDecompressor*value=NativeMethods.CreateFilter<CAudioDecompressor>((UInt32)type);
   // A null native pointer gives a null result rather than a wrapper around null.
   AudioDecompressor result=value!=null?new AudioDecompressor(value):null;
   return result;
  } // public static unsafe AudioDecompressor Create(Filter::Type type)
  public unsafe AudioDecompressor(CAudioDecompressor*@object):base(@object)
  {
  } // public unsafe AudioDecompressor(CAudioDecompressor * @object)
  public AudioDecompressor()
  {
  } // public AudioDecompressor()
 }
}
