/*
 * A public audio filter type that only subclasses can construct, because both constructors are
 * protected; its pointer constructor forwards to AudioFilterBase, which stores the typed handle.
 */
using static Obratia.Dib.NativeMethods;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.CodeBook
{
  /// <summary>
  /// AudioFilter serves as the base class for all filters that process audio.
  /// </summary>
  public class AudioFilter : AudioFilterBase
  {
    #region Constructors

    /// <summary>
    /// Trusted
    /// </summary>
    /// <param name="object"></param>
    protected unsafe AudioFilter(CAudioFilter* @object) : base (@object)
    {
    }

    protected AudioFilter ()
    {
    }
    #endregion

    #region Methods
    /// <summary>
    /// The media at the input of the given index, or null while none is known.
    /// </summary>
    public unsafe IConstAudioProperties GetInputMedia (int index)
    {
      CAudioProperties* properties = AudioFilter_GetInputMedia (AudioHandle, index);
      return properties == null ? null : new AudioProperties (properties);
    }

    /// <summary>
    /// The media at the output of the given index, or null while none is known.
    /// </summary>
    public unsafe IConstAudioProperties GetOutputMedia (int index)
    {
      CAudioProperties* properties = AudioFilter_GetOutputMedia (AudioHandle, index);
      return properties == null ? null : new AudioProperties (properties);
    }

    /// <summary>
    /// Passes a sample to the input of the given index.
    /// </summary>
    public unsafe Result WriteSample (int index, AudioSample sample)
    {
      return (ResultCode)AudioFilter_WriteSample (AudioHandle, index, sample == null ? null : sample.op_Implicit ());
    }

    /// <summary>
    /// Takes the next sample from the output of the given index; sample is null when none is given.
    /// </summary>
    public unsafe Result ReadSample (int index, out AudioSample sample)
    {
      CAudioSample* output = null;
      int result = AudioFilter_ReadSample (AudioHandle, index, &output);
      sample = AudioSampleBase.WrapAudioSample (output);
      return (ResultCode)result;
    }
    #endregion
  }
}
