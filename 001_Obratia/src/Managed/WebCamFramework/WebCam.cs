using System;
using System.Runtime.InteropServices;
using Obratia.Dib;


namespace Obratia.Managed.WebCamFramework
{   
    /// <summary>
    /// A basic utility class that calls C functions that correspond to the C++ funtions.
    /// </summary>
    public partial class WebCam
    {
        #region Fields

        private unsafe _WebCam* webCam;
        private Object context;

        // Must keep a strong reference to the delegate so it does not get garbage collected
        private WebCamFrameDelegate frameDelegate;
        private WebCamCallback videoFrameDelegate = null;
        private WebCamCallback audioFrameDelegate = null;

        #endregion Fields

        #region Constructors

        private unsafe WebCam( String host, String presentation, Object context )
        {
            // Both strings are copied to unmanaged memory and freed once the native create call
            // returns.
            sbyte* hostPtr = (sbyte*) System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi( host );
            sbyte* presentationPtr = (sbyte*) System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi( presentation ); 

            // Held in a field so the function pointer handed to native code stays valid while this
            // object lives.
            frameDelegate = new WebCamFrameDelegate( WebCamFrameFunction );
            IntPtr frameFunctionPtr = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate( frameDelegate );
            
            // A null handle marks failure; Create then returns null.
            this.webCam = DibWebCamCreate(hostPtr, presentationPtr, (void*)frameFunctionPtr);
            this.context = context;

            System.Runtime.InteropServices.Marshal.FreeHGlobal( (IntPtr) hostPtr );
            // Freed right after the create call, so the native side must copy anything it needs
            // from these strings.
            System.Runtime.InteropServices.Marshal.FreeHGlobal( (IntPtr) presentationPtr );
        }

        #endregion Constructors

        #region public

        #region callback
        /// <summary>
        /// Callback that processes the real-time frame.
        /// </summary>
        /// <param name="context">An optional user context.</param>
        /// <param name="frame">The frame data.</param>
        /// <returns>The completion code.</returns>
        public delegate Result WebCamCallback(Object context, WebCamFrame frame);
        #endregion

        #region Methods

        #region Static

        /// <summary>
        /// Creates a new web cam.
        /// </summary>
        /// <param name="host">The host name or nul to use the default host.</param>
        /// <param name="presentation">The presentation to use.</param>
        /// <param name="context">An optional user context.</param>
        /// <returns>A new web cam or null if it could not be created.</returns>
        public static unsafe WebCam Create( String host, String presentation, Object context )
        {
            WebCam retVal = new WebCam( host, presentation, context );
            // A WebCam is only returned when the native handle was created.
            return (retVal.webCam == null) ? (WebCam)null : retVal;
        }
        
        #endregion Static
        
        #region Non-Static
        #region Properties
        #endregion Properties
        #region Methods
        /// <summary>
        /// Destroys the web cam.
        /// </summary>
        public unsafe void Destroy()
        {
            _WebCam* pWebCamRef = this.webCam;
            // Clearing the field after the destroy call makes repeated Destroy calls harmless.
            if (pWebCamRef != null) DibWebCamDestroy(pWebCamRef);
            this.webCam = null;
        }
        #endregion Methods
        #endregion Non-static

        #region Private
        #region Methods
        /// <summary>
        /// Invoked from native code for every frame, and each frame is wrapped in a new
        /// WebCamFrame.
        /// </summary>
        private unsafe Result WebCamFrameFunction(WebCamFrameType frameType, CRtpFrame* frame)
        {
            switch (frameType)
            {
                // Throws if no video callback has been assigned, since the field starts as null.
                case WebCamFrameType.Video: return this.videoFrameDelegate( this.context, new WebCamFrame(frame) );
                case WebCamFrameType.Audio: return this.audioFrameDelegate( this.context, new WebCamFrame(frame) );
            }
            // Unhandled frame types are returned to native code as an error.
            return Result.UNSPECIFIED_ERROR;
        }
        #endregion Private Methods
        #endregion Private

        #endregion Methods


        #endregion public
    }
}
