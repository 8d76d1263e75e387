/*
 * Wraps a native webcam handle, which is created from ANSI copies of a host and presentation
 * string, and routes native frame callbacks to managed code. Create builds the instance through
 * the private constructor and returns null when the native handle comes back null. Native code
 * calls WebCamFrameFunction through a function pointer. That method sends each frame to the video
 * or audio callback, passing the stored context and a WebCamFrame that wraps the raw frame.
 * Destroy releases the handle and sets it to null, so later calls skip the native release.
 */
using System;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed.WebCamFramework
{
    public class WebCam
    {
        private unsafe _WebCam* webCam;
        private object context;

        /// <summary>
        /// This field keeps the delegate reachable, so the garbage collector does not reclaim it
        /// while native code still holds its function pointer.
        /// </summary>
        private WebCamFrameDelegate frameDelegate;
        public delegate Result WebCamCallback(object context, WebCamFrame frame);
        private WebCamCallback videoFrameDelegate, audioFrameDelegate;

        /// <summary>
        /// These setters are write-only and store the callbacks that WebCamFrameFunction invokes
        /// for each frame type.
        /// </summary>
        public WebCamCallback VideoFrameCallback { set { videoFrameDelegate = value; } }
        public WebCamCallback AudioFrameCallback { set { audioFrameDelegate = value; } }

        private unsafe WebCam(string host, string presentation, object context)
        {
            sbyte* m_PHost = (sbyte*)Marshal.StringToHGlobalAnsi(host);
            sbyte* m_PPresentation = (sbyte*)Marshal.StringToHGlobalAnsi(presentation);

            WebCamFrameDelegate m_theFrameDelegate = new WebCamFrameDelegate(WebCamFrameFunction);
            frameDelegate = m_theFrameDelegate;

            IntPtr degPtr = Marshal.GetFunctionPointerForDelegate(m_theFrameDelegate);

            webCam = _WebCamMethods.Create(m_PHost, m_PPresentation, degPtr.ToPointer());
            this.context = context;

            // The ANSI copies are freed only after the native Create call has returned.
            Marshal.FreeHGlobal((IntPtr)m_PHost);
            Marshal.FreeHGlobal((IntPtr)m_PPresentation);
        }

        private unsafe Result WebCamFrameFunction(WebCamFrameType frameType, CRtpFrame* frame)
        {
            switch (frameType)
            {
                case WebCamFrameType.WebCamFrameTypeVideo:
                    return videoFrameDelegate(context, new WebCamFrame(frame));
                case WebCamFrameType.WebCamFrameTypeAudio:
                    return audioFrameDelegate(context, new WebCamFrame(frame));
                default:
                    // Any frame type other than video or audio yields UNSPECIFIED_ERROR, and no
                    // callback runs.
                    return new Result(ResultCode.UNSPECIFIED_ERROR);
            }
        }

        public static unsafe WebCam Create(string host, string presentation, object context)
        {
            WebCam m_WC = new WebCam(host, presentation, context);

            if (m_WC.webCam != null)
                return m_WC;
            else
                return null;
        }

        public unsafe void Destroy()
        {
            if (webCam != null)
                _WebCamMethods.Destroy(webCam);

            webCam = null;
        }
    }
}
