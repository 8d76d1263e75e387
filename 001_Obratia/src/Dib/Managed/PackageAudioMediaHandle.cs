/*
 * Holds a typed native audio-media pointer alongside the media base class and converts implicitly
 * to CPackageAudioMedia*; explicit disposal clears the pointer before the base class disposes.
 */
namespace Obratia.Dib.Managed
{
    /// <summary>Abstract class representing package wrapper</summary>
    public unsafe abstract class PackageAudioMediaHandle : PackageMediaBase
    {
        /// <summary>
        /// Returned by the conversion below and read by the Language getter; Dispose with disposing
        /// true sets it to null.
        /// </summary>
        protected CPackageAudioMedia* @object;

        protected PackageAudioMediaHandle()
        {
        }

        protected PackageAudioMediaHandle(CPackageAudioMedia* @object) : base((CPackageMedia*)@object)
        {
            this.@object = @object;
        }

        /// <summary>
        /// Converting a null handle throws NullReferenceException, and converting a disposed one
        /// yields null.
        /// </summary>
        public static implicit operator CPackageAudioMedia*(PackageAudioMediaHandle media)
        {
            return media.@object;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.@object = null;
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
