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
  }
}
