namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Base class of the managed wrapper for Pixel Data Reference.
    /// </summary>
    public abstract class PixelDataReferenceBase : Obratia.Dib.Managed.Media.DataReference
    {
        /// <summary>
        /// Pointer to the native object.
        /// </summary>
        protected unsafe CPixelDataReference* @object;

        /// <summary>
        /// Clears only this typed pointer and leaves the rest to the base classes.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    // Always dispose
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Managed wrapper for Pixel Data Reference.
    /// </summary>
    public class PixelDataReference : PixelDataReferenceBase
    {
        /// <summary>
        /// Nothing sets the pixel pointer here, so it stays null.
        /// </summary>
        public PixelDataReference()
        {
        }
    }
}
