using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Managed.Pipeline
{
    /// <summary>
    /// A utility class that calls C functions that correspond to the C++ funtions.
    /// </summary>
    public partial class PipelineMovContainer : PipelineContainer
    {
        /// <summary>
        /// The display name for the container.
        /// </summary>
        public override string Name { get { return "QuickTime"; } }

        /// <summary>
        /// Gets the number of channels.
        /// </summary>
        public unsafe int Channels
        {
            // Reads the channel count from the native container each time; nothing is cached on
            // the managed side.
            get { return GetChannels(@object); }
        }

        /// <summary>
        /// Whether a closed caption track is inserted if needed.
        /// </summary>
        public unsafe bool InsertClosedCaptionTrack
        {
            // Marshalled as a one-byte bool to match the native return type.
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get { return GetInsertClosedCaptionTrack(@object); }
        }

        /// <summary>
        /// Determines if this container supports audio in the specified format.
        /// </summary>
        /// <param name="format">The audio format.</param>
        /// <param name="channels">The number of channels.</param>
        /// <param name="rate">The sample rate.</param>
        /// <returns>True if supported. False otherwise.</returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool ContainerSupportsAudio
            (
            Obratia.Managed.Media.AudioFormat format,
            System.Int32 channels,
            System.Int32 rate
            )
        {
            // Static forwarder to the native audio check for this container type.
            return SupportAudio(format, channels, rate);
        }

        /// <summary>
        /// Determines if this container supports video in the specified format.
        /// </summary>
        /// <param name="format">The video format.</param>
        /// <param name="horizontal">The horizontal resolution.</param>
        /// <param name="vertical">The vertical resolution.</param>
        /// <param name="rate">The frame rate.</param>
        /// <returns>True if supported. False otherwise.</returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public static bool ContainerSupportsVideo
            (
            Obratia.Managed.Media.VideoFormat format,
            PipelinePresentation.Horizontal horizontal,
            PipelinePresentation.Vertical vertical,
            System.Double rate
            )
        {
            // Static forwarder to the native video check for this container type.
            return SupportVideo(format, horizontal, vertical, rate);
        }

        /// <summary>
        /// Disposes this container.
        /// </summary>
        /// <param name="calledExplicitly">Is true if called explicitly,
        /// and false if called from the finalizer.</param>
        [HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool calledExplicitly)
        {
            // Both paths reach base.Dispose; the container adds no resources of its own.
            if (calledExplicitly)
            {
                try
                {
                }
                finally
                {
                    // The finally block keeps base.Dispose from being skipped by an asynchronous
                    // thread abort.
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
