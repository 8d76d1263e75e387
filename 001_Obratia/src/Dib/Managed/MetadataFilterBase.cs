/*
 * Adds a metadata-typed native handle to MediaFilter. The pointer constructor passes the pointer,
 * cast, to the base and keeps it as MetadataHandle. Disposal clears MetadataHandle before the base
 * disposal runs.
 */
using System.Runtime.InteropServices;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed
{
  /// <summary>
  /// MetadataFilterBase serves as the base class for all filters that process metadata samples.
  /// </summary>
  public abstract class MetadataFilterBase : CodeBook.MediaFilter
  {
    /// <summary>
    /// Holds the same address given, cast, to the base constructor, typed for metadata-specific
    /// native calls.
    /// </summary>
    protected unsafe CMetadataFilter* MetadataHandle;

    #region Initialization, Cleanup and Disposal
    public unsafe MetadataFilterBase (CMetadataFilter* @object) : base ((CMediaFilter*)@object)
    {
      // Becomes true only once the handle is stored; an exception before that leaves it false, and
      // the finally block then runs the base disposal.
      var disposing = false;
      try
      {
        this.MetadataHandle = @object;

        disposing = true;
      }
      finally
      {
        if (!disposing)
          base.Dispose (true);
      }
    }

    public unsafe MetadataFilterBase () : base ()
		{
      var disposing = false;
      try
      {
        this.MetadataHandle = null;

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
			// The handle is cleared only on an explicit Dispose; in both paths the base disposal
			// runs last, guarded by finally in the explicit case.
			if (disposing)
      {
        try
        {
          //Release the filter object safely
          MetadataHandle = null;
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
