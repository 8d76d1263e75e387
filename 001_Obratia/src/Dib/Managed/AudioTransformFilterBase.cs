/*
 * Adds an audio-transform-typed handle on top of AudioFilter. The pointer constructor passes the
 * pointer down as an audio filter, so AudioFilterBase and MediaFilter receive the same address,
 * and also keeps it as AudioTransformHandle. Disposal clears this handle, then each base clears
 * its own.
 */
using System.Runtime.InteropServices;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed
{
  /// <summary>
  /// AudioTransformFilterBase serves as the base class for all filters that transform audio samples.
  /// </summary>
  public abstract class AudioTransformFilterBase : CodeBook.AudioFilter
  {
    /// <summary>
    /// Same address held by AudioFilterBase and MediaFilter, kept here with its transform type for
    /// the port-0 queries in AudioTransformFilter.
    /// </summary>
    protected unsafe CAudioTransformFilter* AudioTransformHandle;

    #region Initialization, Cleanup and Disposal
    public unsafe AudioTransformFilterBase (CAudioTransformFilter* @object) : base ((CAudioFilter*)@object)
    {
      // Becomes true only after the handle is stored; if an exception comes first, the finally
      // block runs the base disposal.
      var disposing = false;
      try
      {
        this.AudioTransformHandle = @object;

        disposing = true;
      }
      finally
      {
        if (!disposing)
          base.Dispose (true);
      }
    }

    public unsafe AudioTransformFilterBase () : base ()
    {
      var disposing = false;
      try
      {
        this.AudioTransformHandle = null;

        disposing = true;
      }
      finally
      {
        if (!disposing)
          base.Dispose (true);
      }
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override unsafe void Dispose ([MarshalAs(UnmanagedType.I1)] bool disposing)
    {
      // The explicit path clears this handle, then through finally runs AudioFilter's disposal,
      // which clears AudioHandle before MediaFilter's disposal runs.
      if (disposing)
      {
        try
        {
          //Release the filter object safely
          AudioTransformHandle = null;
        }
        finally
        {
          base.Dispose (true);
        }
      }
      else
      {
        base.Dispose (false);
      }
    }
    #endregion //Initialization, Cleanup and Disposal
  }
}
