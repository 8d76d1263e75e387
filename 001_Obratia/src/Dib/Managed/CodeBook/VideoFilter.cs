/*
 * A public video filter type whose constructors are both protected, so instances come only from
 * derived classes, which pass the typed handle setup through VideoFilterBase.
 */
using static Obratia.Dib.NativeMethods;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.CodeBook
{
  /// <summary>
  /// VideoFilter is the base class for all video filters.
  /// </summary>
  public class VideoFilter : VideoFilterBase
  {
    #region Constructors

    /// <summary>
    /// Trusted
    /// </summary>
    /// <param name="object"></param>
    protected unsafe VideoFilter(CVideoFilter* @object) : base (@object)
    {
    }

    protected VideoFilter ()
    {
    }
    #endregion

    #region Methods
    /// <summary>
    /// The media at the output of the given index, or null while none is known.
    /// </summary>
    public unsafe IConstVideoProperties GetOutputMedia (int index)
    {
      CVideoProperties* properties = VideoFilter_GetOutputMedia (VideoHandle, index);
      return properties == null ? null : new VideoProperties (properties);
    }

    /// <summary>
    /// Takes the next sample from the output of the given index; sample is null when none is given.
    /// </summary>
    public unsafe Result ReadSample (int index, out VideoSample sample)
    {
      CVideoSample* output = null;
      int result = VideoFilter_ReadSample (VideoHandle, index, &output);
      sample = VideoSampleBase.WrapVideoSample (output);
      return (ResultCode)result;
    }
    #endregion
  }
}
