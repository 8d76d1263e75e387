/*
 * Adds a video-typed native handle to MediaFilter. The pointer constructor passes the pointer,
 * cast, to the base and also keeps it as VideoHandle. Disposal clears VideoHandle before the base
 * disposal runs.
 */
using System.Runtime.InteropServices;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed
{
  /// <summary>
  /// VideoFilterBase serves as the base class for all filters that process video samples.
  /// </summary>
  public abstract class VideoFilterBase : CodeBook.MediaFilter
  {
    /// <summary>
    /// Holds the same address that was given, cast, to the base constructor, so video-specific
    /// native calls need no cast back.
    /// </summary>
    protected unsafe CVideoFilter* VideoHandle;

    #region Initialization, Cleanup and Disposal
    public unsafe VideoFilterBase (CVideoFilter* @object) : base ((CMediaFilter*)@object)
    {
      // Becomes true only after every assignment succeeds; if anything throws first, the finally
      // block runs the base disposal on the half-built object.
      var disposing = false;
      try
      {
        this.VideoHandle = @object;

        disposing = true;
      }
      finally
      {
        if (!disposing)
          base.Dispose (true);
      }
    }

    public unsafe VideoFilterBase () : base ()
    {
      var disposing = false;
      try
      {
        this.VideoHandle = null;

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
      // Only the explicit-dispose path clears the handle; both paths end in the base disposal,
      // which the finally block runs even if clearing throws.
      if (disposing)
      {
        try
        {
          //Release the filter object safely
          VideoHandle = null;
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
