/*
 * Extends the audio transform base with index-free readiness and count queries fixed to port 0,
 * each issued through the transform-typed handle cast back to a media filter. It also declares the
 * callback shapes for delivering output audio samples and fetching input samples by port index,
 * and keeps a field of each type.
 */
using Obratia.Dib.Managed.Media;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed.CodeBook
{
  public class AudioTransformFilter : AudioTransformFilterBase
  {
    #region Private Data

    /// <summary>
    /// As instance fields, these keep any assigned callback reachable while the filter object
    /// lives.
    /// </summary>
    private AudioTransformFilter.ReceiveOutputDelegate receiveOutputDelegate;
    private AudioTransformFilter.GetInputDelegate getInputDelegate;
    #endregion

    #region Constructors

    /// <summary>
    /// Trusted
    /// </summary>
    /// <param name="object"></param>
    protected unsafe AudioTransformFilter(CAudioTransformFilter* @object)
      : base(@object)                                                    
    {
    }

    protected AudioTransformFilter ()
    {
    }
    #endregion

    #region Delegates

    /// <summary>
    /// The output callback receives the produced AudioSample and returns a Result, while the input
    /// callback returns a ResultCode and fills the sample through its ref argument for the given
    /// port index.
    /// </summary>
    public delegate Result ReceiveOutputDelegate (AudioSample sample);
    public delegate ResultCode GetInputDelegate (ref AudioSample sample, int index); 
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
        // Equivalent to IsOutputMediaReady(0) when AudioTransformHandle holds the pointer passed
        // to the constructor; the parameterless constructor leaves it null, and null is what the
        // native call receives.
        return MediaFilter_IsOutputMediaReady((CMediaFilter*)AudioTransformHandle, 0);
    }

    /// <summary>
    /// This method will return true if the filter is ready to accept a sample at the 
    /// associated index.
    /// </summary>
    public unsafe bool IsInputMediaReady()
    {
        return MediaFilter_IsInputMediaReady((CMediaFilter*)AudioTransformHandle, 0);
    }

    /// <summary>
    /// Count of samples waiting at input port 0, read through the transform handle.
    /// </summary>
    public unsafe int GetPendingInputSampleCount()
    {
        return MediaFilter_GetInputCount((CMediaFilter*)AudioTransformHandle, 0);
    }

    /// <summary>
    /// Returns the number of output samples at the output index desired.  Note, the
    /// index value should always be zero unless working with a multi-output (fan out) filter.
    /// </summary>
    /// <returns></returns>
    public unsafe int GetPendingOutputSampleCount()
    {
        // Count of samples waiting at output port 0, matching GetPendingOutputSampleCount(0)
        // whenever the transform handle and the base pointer are the same address.
        return MediaFilter_GetOutputCount((CMediaFilter*)AudioTransformHandle, 0);
    }
    #endregion
    #endregion
  }
}
