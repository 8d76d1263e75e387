namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a analyzer.
    /// </summary>
    public partial class PipelineBreakAnalyzer
    {
        /// <summary>
        /// This property gets the current elapsed time in milliseconds
        /// that must expire since the end of the previous clip before analyzer runs.
        ///</summary>
        public unsafe uint Threshold
        {
            get
            {
                // The value is in milliseconds, read from the native analyzer on every access and
                // never cached.
                return DibManaged.PipelineBreakAnalyzerThreshold(@object);
            }
        }

    }
}
