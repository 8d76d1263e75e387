/*
 * Extends the video transform base with index-free readiness and count queries, all fixed to port
 * 0 and issued through the transform-typed handle rather than the base filter pointer. It also
 * declares the callback shapes for delivering output samples and for fetching input samples by
 * port index, and keeps one field of each type.
 */
using Obratia.Dib.Managed.Media;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed.CodeBook
{
  public class VideoTransformFilter : VideoTransformFilterBase
  {
    #region Private Data

    /// <summary>
    /// As instance fields, these keep any assigned delegate reachable for as long as the filter
    /// object lives.
    /// </summary>
    private VideoTransformFilter.ReceiveOutputDelegate receiveOutputDelegate;
    private VideoTransformFilter.GetInputDelegate getInputDelegate;
    #endregion

    #region Constructors

    /// <summary>
    /// Trusted
    /// </summary>
    /// <param name="object"></param>
    protected unsafe VideoTransformFilter(CVideoTransformFilter* @object) : base(@object)                                                    
    {
    }

    protected VideoTransformFilter ()
    {
    }
    #endregion

    #region Delegates

    /// <summary>
    /// An output callback receives the produced VideoSample and answers with a ResultCode; an input
    /// callback is given the port index and supplies the sample through the ref argument.
    /// </summary>
    public delegate ResultCode ReceiveOutputDelegate (VideoSample sample);
    public delegate ResultCode GetInputDelegate (ref VideoSample sample, int index); 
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
        // Gives the same answer as IsOutputMediaReady(0) when the transform handle was set by the
        // pointer constructor; after the parameterless constructor the handle is null, and null is
        // what reaches the native call.
        return MediaFilter_IsOutputMediaReady((CMediaFilter*)VideoTransformHandle, 0);
    }

    /// <summary>
    /// This method will return true if the filter is ready to accept a sample at the 
    /// associated index.
    /// </summary>
    public unsafe bool IsInputMediaReady()
    {
        return MediaFilter_IsInputMediaReady((CMediaFilter*)VideoTransformHandle, 0);
    }

    /// <summary>
    /// Count of samples waiting at input port 0, read through the transform handle; it matches
    /// GetPendingInputSampleCount(0) under the same condition as the readiness queries.
    /// </summary>
    public unsafe int GetPendingInputSampleCount()
    {
        return MediaFilter_GetInputCount((CMediaFilter*)VideoTransformHandle, 0);
    }

    /// <summary>
    /// Returns the number of output samples at the output index desired.  Note, the
    /// index value should always be zero unless working with a multi-output (fan out) filter.
    /// </summary>
    /// <returns></returns>
    public unsafe int GetPendingOutputSampleCount()
    {
        return MediaFilter_GetOutputCount((CMediaFilter*)VideoTransformHandle, 0);
    }
    #endregion
    #endregion

  }
}
