/*
 * Marks the log engine as a capture engine and disposes it through the base class with no extra
 * cleanup.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents the log engine.
    /// </summary>
    public partial class PipelineLogEngine
    {
        #region PipelineEngine Members

        public override bool IsCaptureEngine
        {
            // Answers true, as the schedule and trigger engines do, while the print, null and
            // controlled playout engines answer false.
            get { return true; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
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
    }
}
