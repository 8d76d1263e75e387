using System;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a pipeline file naming convention.
    /// </summary>
    public partial class PipelineFileNamingConvention
    {
        /// <summary>
        /// This string defines the date token.
        /// </summary>
        public const string DateToken = @"$Date$";
        /// <summary>
        /// This string defines the time token.
        /// </summary>
        public const string TimeToken = @"$Time$";
        /// <summary>
        /// This string defines the mark in token.
        /// </summary>
        public const string MarkInToken = @"$MarkIn$";
        /// <summary>
        /// This string defines the mark out token.
        /// </summary>
        public const string MarkOutToken = @"$MarkOut$";
        /// <summary>
        /// This string defines the counter token.
        /// </summary>
        public const string CounterToken = @"$Counter$";
        /// <summary>
        /// This string defines the pipeline token.
        /// </summary>
        public const string PipelineToken = @"$Pipeline$";
        /// <summary>
        /// This string defines the tape token.
        /// </summary>
        public const string TapeToken = @"$Tape$";
        /// <summary>
        /// This string defines the codec token.
        /// </summary>
        public const string CodecToken = @"$Codec$";
        /// <summary>
        /// This string defines the frame rate token.
        /// </summary>
        public const string FrameRateToken = @"$FrameRate$";

        /// <summary>
        /// The empty try keeps one pattern for all wrappers; the base release in the finally must
        /// stay last so the native naming object outlives any cleanup added above it.
        /// </summary>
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
                // On the finalizer path only the base release runs, with no touching of other
                // managed objects.
                base.Dispose(false);
            }
        }
    }
}
