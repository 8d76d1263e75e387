/*
 * Adds a Language getter to subtitle media that casts the typed subtitle pointer from
 * PackageSubtitleMediaBase to the general media pointer for the native lookup.
 */
using System;
using Dib.Logging;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.Package
{
  public class PackageSubtitleMedia : PackageSubtitleMediaBase
  {
    [Obsolete("Deprecated on 9/2/16. Please get the language through the MediaProperties.")]
    public unsafe UInt16 Language
    {
      get
      {
        return DibInterop.DibPackageMediaGetLanguage ( (CPackageMedia *) mObject );
      }
    }
  }
}
