/*
 * Adds an audio-typed native handle to MediaFilter. The pointer constructor passes the pointer,
 * cast, to the base and keeps it as AudioHandle. Disposal clears AudioHandle before the base
 * disposal runs.
 */
using System.Runtime.InteropServices;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed
{
  /// <summary>
  /// AudioFilterBase serves as the base class for all filters that process audio samples.
  /// </summary>
  public abstract class AudioFilterBase : CodeBook.MediaFilter
  {
    /// <summary>
    /// Same address that was given, cast, to the base constructor, typed for audio-specific native
    /// calls.
    /// </summary>
    protected unsafe CAudioFilter* AudioHandle;

    #region Initialization, Cleanup and Disposal
    public unsafe AudioFilterBase (CAudioFilter* @object) : base ((CMediaFilter*)@object)
    {
      // Becomes true only after the handle is stored; if an exception comes first, the finally
      // block runs the base disposal on the partly built object.
      var disposing = false;
      try
      {
        this.AudioHandle = @object;

        disposing = true;
      }
      finally
      {
        if (!disposing)
          base.Dispose (true);
      }
    }

    public unsafe AudioFilterBase () : base ()
		{
      var disposing = false;
      try
      {
        this.AudioHandle = null;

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
			// Only an explicit Dispose clears the handle; the finally block makes sure the base
			// disposal follows even if clearing throws.
			if (disposing)
      {
        try
        {
          //Release the filter object safely
          AudioHandle = null;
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
