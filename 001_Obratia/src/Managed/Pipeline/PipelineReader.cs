using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Pipeline
{
    /// <summary>
    /// The base pipeline reader.
    /// </summary>
    public class PipelineReader : PipelineObject
    {
        /// <summary>
        /// Lets Dispose see corrupted-state exceptions that may come out of native teardown.
        /// </summary>
        [HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool calledExplicitly)
        {
            // Both paths reach base.Dispose; the reader has no extra state.
            if (calledExplicitly)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(calledExplicitly);
                }
            }
            else
            {
                base.Dispose(calledExplicitly);
            }
        }
    }
    /// <summary>
    /// A reader for QuickTime clips.
    /// </summary>
    public partial class PipelineMovReader : PipelineReader
    {
        /// <summary>
        /// Creates a reader for the specified clip.
        /// </summary>
        /// <param name="clip">The clip to read.</param>
        /// <returns>The new reader.</returns>
        public static unsafe PipelineMovReader Create( PipelineClip clip )
        {
            // A null clip throws here, before any native memory is allocated.
            CPipelineClip* pClip = clip.Value;
            CPipelineMovContainer* pMovContainer = (CPipelineMovContainer*)PipelineSource.GetContainer(pClip);
            // Raw native allocation of the reader object; its size has to match the native reader
            // type.
            CPipelineMovReader* pReader = (CPipelineMovReader*)PipelineNew(176);
            CPipelineMovReader* result = null;
            bool constructed = false;
            try
            {
                if (pReader != null)
                {
                    // Construction is skipped when the allocation returned null; result then stays
                    // null.
                    result = ConstructReader(pReader, pMovContainer, pClip);
                }
                // Set only if the constructor returns normally, so a throwing constructor leaves
                // the flag false.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // Frees the raw allocation when construction threw, so the memory does not
                    // leak.
                    DeleteReader(pReader);
                }
            }
            // A failed allocation still yields a wrapper, and that wrapper holds a null pointer.
            return new PipelineMovReader(result);
        }
    }
    /// <summary>
    /// Audio meter utility class.
    /// </summary>
    public partial class PipelineAudioMeter : PipelineObject
    {
        /// <summary>
        /// Gets the average and peak levels for each channel..
        /// </summary>
        /// <param name="average">The average levels.</param>
        /// <param name="peak">The peak levels.</param>
        public unsafe void GetAudioLevels(Levels average, Levels peak)
        {
            CPipelineAudioMeter.Levels* pPeak;
            CPipelineAudioMeter.Levels* pAverage;
            // A null Levels argument becomes a null pointer, which lets the caller ask for only
            // peak or only average levels.
            if (peak == null)
            {
                pPeak = null;
            }
            else
            {
                pPeak = peak.Value;
            }
            if (average == null)
            {
                pAverage = null;
            }
            else
            {
                pAverage = average.Value;
            }
            // The native call takes the average levels first and the peak levels second.
            GetAudioLevels(@object, pAverage, pPeak);
        }
        /// <summary>
        /// UTility class that defines the levels object.
        /// </summary>
        public class Levels : PipelineObject
        {
            /// <summary>
            /// Gets the number of audio channels..
            /// </summary>
            public unsafe int Channels
            {
                get
                {
                    // Reads the first int of the native Levels block as the channel count.
                    return *(int*)value;
                }
            }
            
        }

        /// <summary>
        /// Lets Dispose observe corrupted-state exceptions raised from native code.
        /// </summary>
        [HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool calledExplicitly)
        {
            // Both paths reach base.Dispose; the meter has no extra resources.
            if (calledExplicitly)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(calledExplicitly);
                }
            }
            else
            {
                base.Dispose(calledExplicitly);
            }
        }
    }
}
