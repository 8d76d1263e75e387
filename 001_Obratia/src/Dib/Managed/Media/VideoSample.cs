using System;

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Managed wrapper for Video Sample objects
    /// </summary>
    public partial class VideoSample : VideoSampleBase
    {
        #region Enums

        /// <summary>
        /// Enumeration of the types of frames available
        /// </summary>
        public enum PictureType
        {
            /// <summary>
            /// A key frame
            /// </summary>
            Intra = 0,

            /// <summary>
            /// A predicted frame
            /// </summary>
            Predicted = 1,

            /// <summary>
            /// A bidirectionally predicted frame
            /// </summary>
            Bidirectional = 2
        };
        #endregion

        /// <summary>
        /// Structure to represent a specialized time code value.
        /// </summary>
        public struct TimeCode
        {
            /// <summary>
            /// Hour component of the time code.
            /// </summary>
            private byte hours;

            /// <summary>
            /// Minute component of the time code.
            /// </summary>
            private byte minutes;

            /// <summary>
            /// Second component of the time code.
            /// </summary>
            private byte seconds;

            /// <summary>
            /// Frame component of the time code.
            /// </summary>
            private byte frames;
        }

        /// <summary>
        /// Create a new instance of a video sample based from another video sample.
        /// </summary>
        /// <param name="sample">The sample to base the new sample on.</param>
        /// <returns>A copy of the input sample.</returns>
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static VideoSample Create(MediaSample sample)
        {
            // Kept for compatibility and forwards to Clone.
            return Clone(sample);
        }

        /// <summary>
        /// Create a new instance of a video sample.
        /// </summary>
        /// <param name="type">The video frame type (key, bidirectional, predicted).</param>
        /// <param name="duration">The duration of the frame.</param>
        /// <param name="offset">The composition offset of the frame.</param>
        /// <returns>A new video sample.</returns>
        public static unsafe VideoSample Create(VideoSample.PictureType type, Int32 duration, Int32 offset)
        {
            // Raw native allocation of 128 bytes, into which the video sample is then constructed.
            CVideoSample* memory = (CVideoSample*)NativeMethods.OperatorNew(128);
            CVideoSample* nativeSample = null;

            if (memory != null)
            {
                bool constructed = false;
                try
                {
                    nativeSample = NativeMethods.CVideoSample_construct(memory, (int)type, duration, offset);
                    constructed = true;
                }
                finally
                {
                    // Frees the raw memory only if the constructor threw.
                    if (!constructed)
                        NativeMethods.OperatorDelete(memory);
                }
            }

            // If the allocation failed, nativeSample stays null and the returned wrapper holds a
            // null pointer.
            return new VideoSample(nativeSample);
        }

        /// <summary>
        /// Clone the sample.
        /// </summary>
        /// <returns>A copy of the current media sample.</returns>
        public override unsafe object Clone()
        {
            // Wraps the same native sample with a new reference rather than copying its data.
            return VideoSampleBase.WrapVideoSample(this.@object);
        }

        public VideoSample()
        {
        }

        /// <summary>
        /// Wraps the specified native sample, taking over the caller's reference.
        /// </summary>
        public unsafe VideoSample(CVideoSample* @object) : base(@object)
        {
        }

        /// <summary>
        /// Clone a sample, giving null when it is not a video sample.
        /// </summary>
        /// <param name="sample">The sample to clone.</param>
        /// <returns>A copy of the input sample.</returns>
        public static VideoSample Clone(MediaSample sample)
        {
            return sample.Clone() as VideoSample;
        }

        /// <summary>
        /// Gets the frame type.
        /// </summary>
        public unsafe VideoSample.PictureType Picture
        {
            get
            {
                return (VideoSample.PictureType)NativeMethods.CVideoSample_getPicture(this.@object);
            }
        }

        /// <summary>
        /// Retrieves the duration of the current video frame.
        /// </summary>
        public new Int32 Duration
        {
            get
            {
                // Hides the inherited member with the same value, for callers typed as
                // VideoSample.
                return base.Duration;
            }
        }

        /// <summary>
        /// Retrieves the composition offset of the current video frame.
        /// </summary>
        /// <returns>The composition offset of the frame.</returns>
        public unsafe Int32 CompositionOffset
        {
            get
            {
                return NativeMethods.CVideoSample_getCompositionOffset(this.@object);
            }
        }
    }
}
