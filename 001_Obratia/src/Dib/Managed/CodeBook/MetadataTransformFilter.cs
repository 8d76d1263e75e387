/*
 * Extends the metadata transform base with index-free readiness and count queries, all fixed to
 * port 0. Each query casts the transform-typed handle back to a media filter pointer and forwards
 * it to the same native function that MediaFilter's indexed query uses.
 */
using Obratia.Dib.Managed.Media;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed.CodeBook
{
  public class MetadataTransformFilter : MetadataTransformFilterBase
  {
    #region Constructors

    /// <summary>
    /// Trusted
    /// </summary>
    /// <param name="object"></param>
    protected unsafe MetadataTransformFilter(CMetadataTransformFilter* @object) : base(@object)                                                    
    {
    }

    protected MetadataTransformFilter ()
    {
    }
    #endregion

    #region Methods

    #region Public Methods

    /// <summary>
    /// This method will return true if an output sample or samples are ready to be retrieved
    /// from the filter output.
    /// </summary>
    /// <returns></returns>
    public unsafe bool IsOutputMediaReady()
    {
        // Same result as IsOutputMediaReady(0) when MetadataTransformHandle holds the
        // constructor's pointer; after the parameterless constructor it is null, and null is what
        // the native call receives.
        return MediaFilter_IsOutputMediaReady((CMediaFilter*)MetadataTransformHandle, 0);
    }

    /// <summary>
    /// This method will return true if the filter is ready to accept a sample at the 
    /// associated index.
    /// </summary>
    public unsafe bool IsInputMediaReady()
    {
        // Input-side counterpart for port 0, with the same dependence on the transform handle
        // being set.
        return MediaFilter_IsInputMediaReady((CMediaFilter*)MetadataTransformHandle, 0);
    }

    /// <summary>
    /// Number of samples waiting at input port 0, read through the transform handle.
    /// </summary>
    public unsafe int GetPendingInputSampleCount()
    {
        return MediaFilter_GetInputCount((CMediaFilter*)MetadataTransformHandle, 0);
    }

    /// <summary>
    /// Returns the number of output samples at the output index desired.  Note, the
    /// index value should always be zero unless working with a multi-output (fan out) filter.
    /// </summary>
    /// <returns></returns>
    public unsafe int GetPendingOutputSampleCount()
    {
        // Number of samples waiting at output port 0, equal to GetPendingOutputSampleCount(0) when
        // the transform handle and the base pointer are the same address.
        return MediaFilter_GetOutputCount((CMediaFilter*)MetadataTransformHandle, 0);
    }
    #endregion
    #endregion
  }
}
