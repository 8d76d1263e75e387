/*
 * Wraps a native video profile pointer by passing it to the base class, and disposes with no
 * cleanup beyond the base class.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a pipeline video profile.
    /// </summary>
    public partial class PipelineVideoProfile
    {
        internal unsafe PipelineVideoProfile(CPipelineVideoProfile* @internal)
            : base(@internal) {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // Base disposal sits in finally so it still runs if cleanup placed in the try
                    // block throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
