/*
 * Declares the null engine not to be a capture engine and disposes it through the base class with
 * no added cleanup.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents the null engine.
    /// </summary>
    public partial class PipelineNullEngine
    {
        #region IPipelineEngine Members

        public override bool IsCaptureEngine
        {
            // Returns false, as the print and controlled playout engines do.
            get { return false; }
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
