using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Package;

namespace Obratia.Dib.Managed
{
  /// <summary>
  /// Base for subtitle media that keeps the typed native pointer alongside whatever PackageMediaBase
  /// holds.
  /// </summary>
  public abstract class PackageSubtitleMediaBase : PackageMediaBase
  {
    protected unsafe CPackageSubtitleMedia * mObject;

    /// <summary>
    /// Hands out the raw pointer without copying. A null media argument throws
    /// NullReferenceException, and a disposed instance yields null.
    /// </summary>
    public static unsafe implicit operator CPackageSubtitleMedia * ( PackageSubtitleMediaBase media )
    {
      return media.mObject;
    }

    /// <summary>
    /// The pointer is cleared only on the explicit dispose path. Releasing the native object is
    /// left to the base class.
    /// </summary>
    protected override unsafe void Dispose ( bool disposing )
    {
      if ( disposing )
        mObject = null;
      base.Dispose ( disposing );
    }
  }
}
