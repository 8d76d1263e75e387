using System;
namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Managed wrapper object for Audio Sample
    /// </summary>
    public partial class AudioSample : AudioSampleBase
    {
        /// <summary>
        /// Create a new instance of a audio sample based from another audio sample.
        /// </summary>
        /// <param name="sample">The sample to base the new sample on.</param>
        /// <returns>A copy of the input sample.</returns>
        [Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
        public static AudioSample Create(MediaSample sample)
        {
            // Kept for compatibility and forwards to Clone.
            return Clone(sample);
        }

        /// <summary>
        /// Create a new instance of a audio sample.
        /// </summary>
        /// <param name="packets">The number of packets in the sample.</param>
        /// <param name="frames">The number of frames per packet in the sample.</param>
        /// <returns>A new audio sample.</returns>
        public static unsafe AudioSample Create(Int32 packets, Int32 frames)
        {
            // Raw native allocation of 112 bytes, into which the audio sample is then constructed.
            CAudioSample* memory = (CAudioSample*)NativeMethods.OperatorNew(112);
            CAudioSample* nativeSample = null;

            if (memory != null)
            {
                bool constructed = false;
                try
                {
                    nativeSample = NativeMethods.CAudioSample_construct(memory, packets, frames);
                    constructed = true;
                }
                finally
                {
                    // Frees the raw memory only if the constructor threw.
                    if (!constructed)
                        NativeMethods.OperatorDelete(memory);
                }
            }

            // If the allocation failed, the wrapper holds a null pointer.
            return new AudioSample(nativeSample);
        }

        /// <summary>
        /// Clone the sample.
        /// </summary>
        /// <returns>A copy of the current media sample.</returns>
        public override unsafe object Clone()
        {
            // Wraps the same native sample with a new reference rather than copying its data.
            return AudioSampleBase.WrapAudioSample(this.@object);
        }

        public AudioSample()
        {
        }

        /// <summary>
        /// Wraps the specified native sample, taking over the caller's reference.
        /// </summary>
        public unsafe AudioSample(CAudioSample* @object) : base(@object)
        {
        }

        /// <summary>
        /// Clone a sample, giving null when it is not an audio sample.
        /// </summary>
        /// <param name="sample">The sample to clone.</param>
        /// <returns>A copy of the input sample.</returns>
        public static AudioSample Clone(MediaSample sample)
        {
            return sample.Clone() as AudioSample;
        }

        /// <summary>
        /// Number of packets in the sample.
        /// </summary>
        public unsafe Int32 Packets
        {
            get
            {
                return NativeMethods.CAudioSample_getPackets(this.@object);
            }
        }

        /// <summary>
        /// Number of frames per packet in the sample.
        /// </summary>
        /// <remarks>
        /// The number is the total number of frames in the sample / Packets in the sample.
        /// </remarks>
        public unsafe Int32 FramesPerPacket
        {
            get
            {
                return NativeMethods.CAudioSample_getFramesPerPacket(this.@object);
            }
        }
    }
}
