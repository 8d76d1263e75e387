/*
 * Adds a metadata-transform-typed handle on top of MetadataFilter. The pointer constructor passes
 * the pointer down as a metadata filter, so MetadataFilterBase and MediaFilter receive the same
 * address, and also keeps it as MetadataTransformHandle. Disposal clears this handle before each
 * base clears its own.
 */
using System.Runtime.InteropServices;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed
{
  /// <summary>
  /// MetadataTransformFilterBase serves as the base class for all filters that transform metadata samples.
  /// </summary>
  public abstract class MetadataTransformFilterBase : CodeBook.MetadataFilter
  {
    /// <summary>
    /// Same address held by MetadataFilterBase and MediaFilter, kept here with its transform type
    /// for the port-0 queries in MetadataTransformFilter.
    /// </summary>
    protected unsafe CMetadataTransformFilter* MetadataTransformHandle;

    #region Initialization, Cleanup and Disposal
    public unsafe MetadataTransformFilterBase (CMetadataTransformFilter* @object) : base ((CMetadataFilter*)@object)
    {
      // Becomes true only after the handle is stored; an exception before that leaves it false,
      // and the finally block then runs the base disposal.
      var disposing = false;
      try
      {
        this.MetadataTransformHandle = @object;

        disposing = true;
      }
      finally
      {
        if (!disposing)
          base.Dispose (true);
      }
    }

    public unsafe MetadataTransformFilterBase () : base ()
    {
      var disposing = false;
      try
      {
        this.MetadataTransformHandle = null;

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
      // The explicit path clears this handle, then through finally runs MetadataFilter's disposal,
      // which clears MetadataHandle before MediaFilter's disposal runs.
      if (disposing)
      {
        try
        {
          //Release the filter object safely
          MetadataTransformHandle = null;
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
