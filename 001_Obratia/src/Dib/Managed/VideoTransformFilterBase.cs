/*
 * Adds a video-transform-typed handle on top of VideoFilter. The pointer constructor passes the
 * pointer down as a video filter, so VideoFilterBase and MediaFilter receive the same address, and
 * also keeps it as VideoTransformHandle. Disposal clears this handle first, then each base in turn
 * clears its own.
 */
using System.Runtime.InteropServices;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed
{
  /// <summary>
  /// VideoTransformFilterBase serves as the base class for all filters that transform video samples.
  /// </summary>
  public abstract class VideoTransformFilterBase : CodeBook.VideoFilter
  {
    /// <summary>
    /// Same address held by VideoFilterBase and MediaFilter, kept here with its transform type.
    /// </summary>
    protected unsafe CVideoTransformFilter* VideoTransformHandle;

    #region Initialization, Cleanup and Disposal
    public unsafe VideoTransformFilterBase (CVideoTransformFilter* @object) : base ((CVideoFilter*)@object)
    {
      // Becomes true only once the handle is stored; if storing throws, the finally block runs the
      // base disposal on the partly built object.
      var disposing = false;
      try
      {
        VideoTransformHandle = @object;

        disposing = true;
      }
      finally
      {
        if (!disposing)
          base.Dispose (true);
      }
    }

    public unsafe VideoTransformFilterBase () : base ()
		{
      var disposing = false;
      try
      {
        this.VideoTransformHandle = null;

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
			// The explicit path clears this handle and then, through finally, runs VideoFilter's
			// disposal, which clears VideoHandle before MediaFilter's disposal runs.
			if (disposing)
      {
        try
        {
          //Release the filter object safely
          VideoTransformHandle = null;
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
