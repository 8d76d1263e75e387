/*
 * Extends Subtitle.PackageSubtitle with a Language getter that reads a UInt16 through the held
 * pointer recast to CPackageMedia. A constructor passes a native pointer up to the base.
 */
using System;
using Obratia.Dib;

namespace Obratia.Managed.Package
{
    public class PackageSubtitleMedia : Subtitle.PackageSubtitle
    {
        #region Public Properties

        public unsafe UInt16 Language
        {
            get { return CPackageMedia_GetLanguage((CPackageMedia*)@object); }
        }

        #endregion

        #region Public Methods

        public PackageSubtitleMedia()
        {
        }

        public unsafe PackageSubtitleMedia(CPackageSubtitleMedia* @object) : base(@object)
        {
        }
        
        #endregion
    }
}
