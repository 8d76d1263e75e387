/*
 * A control station subclass whose disposal adds no cleanup and forwards the disposing flag to
 * PipelineControlStation.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a manual control station.
    /// </summary>
    public partial class PipelineManualControlStation : PipelineControlStation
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
                    // In finally so the base disposal runs even if cleanup above throws.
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
