/*
 * Disposal for the storage model adds no cleanup and forwards the disposing flag to the base
 * class.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a pipeline storage model.
    /// </summary>
    public partial class PipelineStorageModel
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
                    // Base disposal is in finally so it runs even after a throwing cleanup.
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
