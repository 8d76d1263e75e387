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
  }
}
