/*
 * Holds the typed video-properties pointer used by VideoProperties members, next to the generic
 * pointer that MediaProperties keeps for the same object. Dispose clears the typed copy before
 * running the base chain. op_Implicit returns the pointer to callers that need the native video
 * object.
 */
namespace Obratia.Dib.Managed
{
    using Obratia.Dib.Managed.Media;
    
    public abstract class VideoPropertiesBase : MediaProperties
    {
        /// <summary>
        /// The video properties object
        /// </summary>
        protected unsafe CVideoProperties*    @object;

        protected VideoPropertiesBase()
        {
        }

        /// <summary>
        /// Wraps the specified native object, taking over the caller's reference
        /// </summary>
        protected unsafe VideoPropertiesBase(CVideoProperties* @object) : base((CMediaProperties*)@object)
        {
            // The same pointer has also gone to MediaProperties as a generic pointer; this typed
            // copy lets the video members call typed native functions without casting.
            this.@object    = @object;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Only the typed copy is cleared; releasing the native object is left to
                    // base.Dispose below.
                    @object     = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe CVideoProperties* op_Implicit()
        {
            // Returns null after disposal, or when the instance was built by the parameterless
            // constructor.
            return @object;
        }
    }
}
