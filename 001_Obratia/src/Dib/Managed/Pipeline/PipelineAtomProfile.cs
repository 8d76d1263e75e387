/*
 * Wraps a native atom profile pointer by handing it to the base class, and disposes with no
 * cleanup beyond the base class.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a atom profile.
    /// </summary>
    public partial class PipelineAtomProfile
    {       
        internal unsafe PipelineAtomProfile(CPipelineAtomProfile* @internal)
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
