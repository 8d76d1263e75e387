/*
 * A control station subclass for RS422 whose disposal adds no cleanup and forwards the disposing
 * flag to PipelineControlStation.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a RS422 control station.
    /// </summary>
    public partial class PipelineRS422ControlStation : PipelineControlStation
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
                    // In finally so base disposal runs even if cleanup above throws.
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
