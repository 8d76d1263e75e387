using System;
namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Locked Data Reference class does not directly map to a C++ data reference class but instead wraps a locked pointer to
    /// any data reference object.
    /// </summary>
    public class LockedDataReference : LockedDataReferenceBase
    {
        /// <summary>
        /// Returns the size of the locked data
        /// </summary>
        public unsafe Int32 Length
        {
            get
            {
                // Reads through the pointer set by the base constructor; on a wrapper built with
                // the parameterless constructor it is null.
                return NativeMethods.CLockedDataReference_size(@object);
            }
        }

        /// <summary>
        /// Returns a pointer to a locked buffer.
        /// </summary>
        public unsafe IntPtr Data
        {
            get
            {
                // The pointer is wrapped as is, with no copy, so it must not be used after the
                // lock is released.
                return new IntPtr(NativeMethods.CLockedDataReference_data(@object));
            }
        }
    }
}
