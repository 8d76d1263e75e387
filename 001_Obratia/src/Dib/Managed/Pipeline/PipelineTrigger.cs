/*
 * Disposal for a pipeline trigger adds no cleanup and forwards the disposing flag to the base
 * class.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a pipeline trigger.
    /// </summary>
    public partial class PipelineTrigger
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // Kept in finally so base disposal runs even after a throwing cleanup.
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
