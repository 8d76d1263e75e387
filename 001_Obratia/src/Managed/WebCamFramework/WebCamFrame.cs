using System;
using Obratia.Dib;


namespace Obratia.Managed.WebCamFramework
{
    /// <summary>
    /// The pipeline utility frame object.
    /// </summary>
    public partial class WebCamFrame
    {
        #region Fields

        /// <summary>
        /// Points to the native frame; Release sets it to null.
        /// </summary>
        private unsafe CRtpFrame* webCamFrame;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructs the Pipeline frame object
        /// </summary>
        /// <param name="webCamFrame">CRtpFrame</param>
        internal unsafe WebCamFrame(CRtpFrame* webCamFrame)
        {
            this.webCamFrame = webCamFrame;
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
                CRtpFrame* frameRef = this.webCamFrame;
                // A released frame reports a zero buffer pointer.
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
                CRtpFrame* frameRef = this.webCamFrame;

                // A released frame reports a length of 0.
                if (frameRef == null) return 0;

                return GetBufferSize(frameRef);
            }
        }

        /// <summary>
        /// Format of the video in the frame data.
        /// </summary>
        public enum WebCamVideoFormat
        {
            /// <summary>
            /// H264
            /// </summary>
            H264 = 1748121140,
		    /// <summary>
		    /// MPEG-4
		    /// </summary>
		    MPEG4 = 1836070006
        };

        /// <summary>
        /// Format of the video in the frame data.
        /// </summary>
        public unsafe WebCamVideoFormat VideoFormat
        {
            get
            {
                CRtpFrame* frameRef = this.webCamFrame;

                // A released frame reports 0, which is not one of the named formats.
                if (frameRef == null) return default(WebCamVideoFormat);

                // The native type code is cast straight to the enum, so an unlisted code gives an
                // unnamed value.
                return (WebCamVideoFormat)GetVideoType(frameRef);
            }
        }

        #endregion  Properties

        #region Methods
        /// <summary>
        /// Releases the underlying pipeline frame, freeing the frame to be reused.
        /// </summary>
        public unsafe void Release()
        {
            CRtpFrame* frameRef = this.webCamFrame;
            // Only the first Release call frees the frame; later calls do nothing.
            if (frameRef != null) Release(frameRef);
            this.webCamFrame = null;
        }

        #endregion  Methods
    }
}
