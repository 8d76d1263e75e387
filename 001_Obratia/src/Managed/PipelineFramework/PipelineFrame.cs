using System;
using Obratia.Dib;

namespace Obratia.Managed.PipelineFramework
{
    /// <summary>
    /// The pipeline utility frame object.
    /// </summary>
    public partial class PipelineFrame
    {
        #region Fields

        /// <summary>
        /// Points to the native frame; it becomes null once Release has been called.
        /// </summary>
        private unsafe CRtpFrame* pipelineFrame;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructs the Pipeline frame object
        /// </summary>
        /// <param name="PipelineFrame">CRtpFrame</param>
        internal unsafe PipelineFrame(CRtpFrame* PipelineFrame)
        {
            this.pipelineFrame = PipelineFrame;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Buffer of frame data.
        /// </summary>
        public unsafe System.IntPtr Buffer
        {
            get
            {
                CRtpFrame* frameRef = this.pipelineFrame;
                // After Release the frame reports a zero pointer rather than reading a freed
                // frame.
                if (frameRef == null) return System.IntPtr.Zero;

                return (System.IntPtr) GetBuffer(frameRef);
            }
        }
        /// <summary>
        /// Length of frame data.
        /// </summary>
        public unsafe int Length
        {
            get
            {
                CRtpFrame* frameRef = this.pipelineFrame;
                // A released frame reports a length of 0.
                if (frameRef == null) return 0;

                return GetBufferSize(frameRef);
            }
        }

        #endregion  Properties

        #region Methods
        /// <summary>
        /// Releases the underlying pipeline frame, freeing the frame to be reused.
        /// </summary>
        public unsafe void Release()
        {
            CRtpFrame* PipelineFrameRef = this.pipelineFrame;
            // The null check makes repeated Release calls harmless; only the first one returns the
            // frame to the native side.
            if (PipelineFrameRef != null) Release(PipelineFrameRef);
            this.pipelineFrame = null;
        }

        #endregion  Methods
    }
}
