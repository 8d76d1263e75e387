/*
 * Abstract base for the control stations, whose disposal adds no cleanup and forwards the
 * disposing flag to its own base class.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents the control station.
    /// </summary>
    public abstract partial class PipelineControlStation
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
                    // Kept in finally so base disposal survives a throwing cleanup step.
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
