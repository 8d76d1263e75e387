using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Managed.Pipeline
{
    /// <summary>
    /// A utility class that calls C functions that correspond to the C++ funtions.
    /// </summary>
    public partial class PipelineMxfAtomContainer : PipelineContainer
    {
        /// <summary>
        /// The display name for the container.
        /// </summary>
        public override string Name { get { return "MXF (OP-Atom)"; } }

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
            // Forwards to the static native check; no container instance is needed, so it can be
            // asked before any container exists.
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
            // The frame rate is passed through as a double, so fractional rates reach the native
            // check unchanged.
            return SupportVideo(format, horizontal, vertical, rate);
        }

        /// <summary>
        /// Determines if the container will package the data in a chunk for efficiency..
        /// </summary>
        public unsafe bool WillPackageData
        {
            // The native getter returns a one-byte bool, which is why the return is marshalled as
            // U1.
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get { return GetWillPackageData(@object); }
        }

        /// <summary>
        /// Disposes this container.
        /// </summary>
        /// <param name="calledExplicitly">Is true if called explicitly,
        /// and false if called from the finalizer.</param>
        [HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool calledExplicitly)
        {
            // Both branches end in base.Dispose; this class holds nothing of its own to free
            // first.
            if (calledExplicitly)
            {
                try
                {
                }
                finally
                {
                    // Running base.Dispose inside finally keeps the release from being interrupted
                    // by a thread abort.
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
