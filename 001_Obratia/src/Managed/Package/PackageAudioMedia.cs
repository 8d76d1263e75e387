/*
 * Extends Audio.PackageAudio with a Language getter and a constructor that passes its native
 * pointer to the base class. The getter casts the held pointer to CPackageMedia and queries native
 * code on every read.
 */
using System;
using Obratia.Dib;

namespace Obratia.Managed.Package
{
    public class PackageAudioMedia : Audio.PackageAudio
    {
        #region Public Properties

        public unsafe UInt16 Language
        {
            get { return CPackageMedia_GetLanguage((CPackageMedia*)@object); }
        }
        
        #endregion

        #region Public Methods

        public PackageAudioMedia()
        {
        }

        public unsafe PackageAudioMedia(CPackageAudioMedia* @object) : base(@object)
        {
        }
        
        #endregion
    }
}
