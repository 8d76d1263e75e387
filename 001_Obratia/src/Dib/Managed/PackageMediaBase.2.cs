/*
 * Serves as the base for package media wrappers. It keeps a typed CPackageMedia pointer,
 * MediaHandle, beside the CObject pointer handed to BaseObject.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed
{
    public class PackageMediaBase : BaseObject
    {
        protected unsafe CPackageMedia* MediaHandle;
        
        /// <summary>
        /// Passes the same address to BaseObject and to MediaHandle; the parameterless form sets
        /// MediaHandle to null.
        /// </summary>
        public unsafe PackageMediaBase(CPackageMedia* @object)
            : base((CObject*)@object)
        {
            MediaHandle = @object;
        }

        public unsafe PackageMediaBase()
        {
            MediaHandle = (CPackageMedia*)0;
        }
        #region Generated methods

        /// <summary>
        /// Adds no cleanup of its own, and unlike PackageAudioMediaBase it leaves MediaHandle as it
        /// is.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }

        #endregion
    }
}
