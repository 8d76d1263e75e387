using System;
using System.Runtime.InteropServices;
using Obratia.Dib;


namespace Obratia.Managed.PipelineFramework
{
    /// <summary>
    /// A basic utility class that calls C functions that correspond to the C++ funtions.
    /// </summary>
    public partial class Pipeline
    {
        #region Fields

        private unsafe _Pipeline* pipeline;
        private Object context;
        
        // Must keep a strong reference to the delegate so it does not get garbage collected
        private PipelineFrameDelegate frameDelegate;
        private PipelineCallback videoFrameDelegate = null;
        private PipelineCallback audioFrameDelegate = null;

        #endregion Fields

        #region Contructors

        private unsafe Pipeline( String host, PipelineTimeBase timeBase, Object context )
        {
            // The ANSI copy of host is allocated on the unmanaged heap and has to be freed after
            // the native create call.
            sbyte* hostPtr = (sbyte*) System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi( host );
            
            // Held in a field so the marshalled function pointer stays valid for as long as the
            // pipeline object is reachable.
            frameDelegate = new PipelineFrameDelegate( PipelineFrameFunction );
            IntPtr frameFunctionPtr = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate( frameDelegate );

            // A null result means creation failed; Create then returns null.
            this.pipeline = DibPipelineCreate( hostPtr, (_PipelineTimeBase) timeBase, (void*) frameFunctionPtr );
            this.context = context;

            // Freed right after creation, so the native side must not keep the host pointer.
            System.Runtime.InteropServices.Marshal.FreeHGlobal( (IntPtr) hostPtr );
        }

        #endregion Constructors

        #region public

        /// <summary>
        /// Format of the audio in the uncompressed video frame data.
        /// </summary>
        public enum PipelineAudioFormat
        {
            /// <summary>
            /// 16 bit signed integer per channel sample ( big endian )
            /// </summary>		
            Int16Big = 1953984371,
		    /// <summary>
		    /// 16 bit signed integer per channel sample ( little endian ).
		    /// </summary>
            Int16Little = 1936684916,
		    /// <summary>
		    /// 24 bit signed integer per channel sample ( big endian ).
		    /// </summary>
            Int24Big = 1768829492,
		    /// <summary>
		    /// 24 bit signed integer per channel sample ( little endian ).
		    /// </summary>
            Int24Little = 875720297
        };


        /// <summary>
        /// Format of the video in the uncompressed video frame data.
        /// </summary>
        public enum PipelineVideoFormat
        {
            /// <summary>
            /// MJPEG
            /// </summary>
            MJPEGA = 1835692129,
			/// <summary>
			/// DVC DV25 25 Mbit/s NTSC 29.97 - ITU R-BT.601 - 4:1:1
			/// </summary>
			DVC25NTSC = 1685480224,
			/// <summary>
			/// DVC PAL 25 Mb/s 25 ITU R-BT.601 4:1:1
			/// </summary>
			DVC25PAL = 1685480304,
			/// <summary>
			/// DVC DV25 50 Mbit/s NTSC 29.97 - ITU R-BT.601 - 4:2:2
			/// </summary>
			DVCPro25NTSC = 1685483630,
			/// <summary>
			/// DVC PAL 50 Mb/s 25 ITU R-BT.601 4:2:2
			/// </summary>
			DVCPro25PAL = 1685483632,
			/// <summary>
			/// DVC 720p50 Mb/s 50 SMPTE RP 2027 4:2:2
			/// </summary>
			DVCProHD720p50 = 1685481585,
			/// <summary>
			/// DVC 720p60 Mb/s 60 SMPTE RP 2027 4:2:2
			/// </summary>
			DVCProHD720p60 = 1685481584,
			/// <summary>
			/// DVC 1080i60 Mb/s 60 SMPTE RP 2027 4:2:2
			/// </summary>
			DVCProHD1080i60 = 1685481526,
			/// <summary>
			/// DVC 1080i50 Mb/s 50 SMPTE RP 2027 4:2:2
			/// </summary>
			DVCProHD1080i50 = 1685481525,
			/// <summary>
			/// DVC 1080p30 Mb/s 30 SMPTE RP 2027 4:2:2
			/// </summary>
			DVCProHD1080p30 = 1685481523,
			/// <summary>
			/// DVC 1080p25 Mb/s 25 SMPTE RP 2027 4:2:2
			/// </summary>
			DVCProHD1080p25 = 1685481522,
			/// <summary>
			/// IMX 30Mbps MXF MPEG-ES 4:2:2 525/625
			/// </summary>
			IMX30NTSC = 1836594030,
			/// <summary>
			/// IMX 40Mbps MXF MPEG-ES 4:2:2 525/625
			/// </summary>
			IMX40NTSC = 1836594286,
			/// <summary>
			/// IMX 50Mbps MXF MPEG-ES 4:2:2 525/625
			/// </summary>
			IMX50NTSC = 1836594542,
			/// <summary>
			/// IMX 30Mbps MXF MPEG-ES 4:2:2 525/625
			/// </summary>
			IMX30PAL = 1836594032,
			/// <summary>
			/// IMX 40Mbps MXF MPEG-ES 4:2:2 525/625
			/// </summary>
			IMX40PAL = 1836594288,
			/// <summary>
			/// IMX 50Mbps MXF MPEG-ES 4:2:2 525/625
			/// </summary>
			IMX50PAL = 1836594544,
			/// <summary>
			/// ProRes SQ ProRes 2.0, 2.0 Mb/s 4:2:2 ITU-R BT.6xx YCbCr (60i/50i, 720p59.94/50, 1080p29/25.97)
			/// </summary>
			ProResSQ = 1634755438,
			/// <summary>
			/// ProRes HQ ProRes 2.0, 3.0Mb/s 4:2:2 ITU-R BT.6xx YCbCr (60i, 720p59.96/50, 1080p29.97)
			/// </summary>
			ProResHQ = 1634755432,
			/// <summary>
			/// DNxHD 8-bit LQ DNxHD, LQ 03:1 4:2:2 SDTV .ITU-R BT.601 Rec. 709 (1080i29.97/25, 720p59.94/50)
			/// </summary>
			DNxHD8LQ = 1684945004,
			/// <summary>
			/// DNxHD 8-bit SQ DNxHD, SQ 06:1 4:2:2 SDTV .ITU-R BT.601 HD709 (1080i29.97/25, 720p59.94/50)
			/// </summary>
			DNxHD8SQ = 1684945011,
			/// <summary>
			/// DNxHD 8-bit HQ DNxHD, HQ 06:1 4:2:2 SDTV ITU-R BT.601 HD709 (720p59.94/50)
			/// </summary>
			DNxHD8HQ = 1684945000,
			/// <summary>
			/// DNxHD 10-bit HQ DNxHD, HQ 06:1 4:2:2 SDTV ITU-R BT.601 HD709 (1080i29.97/25, 720p59.94/50)
			/// </summary>
			DNxHD10HQ = 1684943152,
			/// <summary>
			/// Raw 422 YpCrCb 8-bit Uncompressed 4:2:2 SDTV ITU-R BT.601, 720p59.94/50 8-bit
			/// </summary>
			Raw422YpCrCb8 = 846624121,
			/// <summary>
			/// Raw 422 YpCrCb 10-bit Uncompressed 4:2:2 SDTV ITU-R BT.601 10-bit v210 little-endian
			/// </summary>
			Raw422YpCrCb10 = 1983000880,
			/// <summary>
			/// MPEG2 I Frame
			/// </summary>
			MPEG2IFrame = 1836069494,
			/// <summary>
			/// XDCAM 422 1080i60 50Mb/s 4:2:0 Long GOP 
			/// </summary>
			XDCAM4221080i60 = 2019833186,
			/// <summary>
			/// XDCAM 422 1080i50 50Mb/s 4:2:0 Long GOP 
			/// </summary>
			XDCAM4221080i50 = 2019833187,
		    /// <summary>
		    /// Nethra Debug Raw Data
		    /// </summary>
		    NethraTestData = 1853121585
        };




        /// <summary>
        /// The horizontal resolution of a video image.
        /// </summary>
        public enum PipelineHorizontalResolution
        {
            /// <summary>320 pixels horizontal</summary>
            S320 = 1932800032,
            /// <summary>360 pixels horizontal</summary>
            C360 = 1664365856,
            /// <summary>427 pixels horizontal</summary>
            A427 = 1630876448,
            /// <summary>384 pixels horizontal</summary>
            S384 = 1932802080,
            /// <summary>640 pixels horizontal</summary>
            S640 = 1933062176,
            /// <summary>720 pixels horizontal</summary>
            C720 = 1664692256,
            /// <summary>720 pixels horizontal</summary>
            A720 = 1631137824,
            /// <summary>768 pixels horizontal</summary>
            S768 = 1933129248,
            /// <summary>960 pixels horizontal</summary>
            A960 = 1630614064,
            /// <summary>1280 pixels horizontal</summary>
            S1280 = 1932604976,
            /// <summary>1280 pixels horizontal</summary>
            A1280 = 1630615088,
            /// <summary>1440 pixels horizontal</summary>
            A1440 = 1630615600,
            /// <summary>1920 pixels horizontal</summary>
            S1920 = 1932670000
        }
        /// <summary>
        /// A stray semicolon after the enum; it compiles to nothing.
        /// </summary>
        ;

        /// <summary>
        /// The vertical resolution of a video image.
        /// </summary>
        public enum PipelineVerticalResolution
        {
            /// <summary>
            /// 240 lines, 23.98 progressive ( NTSC )
            /// </summary>
            p240 = 1882402848,
            /// <summary>
            /// 288 lines, 25 progressive ( PAL )
            /// </summary>
            p288 = 1882404384,

            /// <summary>
            /// 480 lines, 59.94 Interlaced ( NTSC )
            /// </summary>
            i480 = 1765158944,

            /// <summary>
            /// 486 lines, 59.94 Interlaced ( NTSC - PARC )
            /// </summary>
            i486 = 1765159200,

            /// <summary>
            /// 576 lines, 50 Interlaced ( PAL )
            /// </summary>
            i576 = 1765224992,

            /// <summary>
            /// 720 lines, 50 Progressive ( PAL )
            /// </summary>
            p720 = 1882796064,

            /// <summary>
            /// 1080 lines, 25 and 29.97 Interlaced
            /// </summary>
            i1080 = 1764832053,
		
            /// <summary>
            /// 1080 lines, 25 to 59.94 Progressive
            /// </summary>
            p1080 = 1882272565
        }

        /// <summary>
        /// The master sync time base for the pipeline.
        /// </summary>
        public enum PipelineTimeBase
        {
            /// <summary>Automatically choose the time base.</summary>
            Auto = 0,
            /// <summary>Use the device time code.</summary>
            DeviceTimeCode = 1,
            /// <summary>Use the external reference time code..</summary>
            ReferenceTimeCode = 2,
            /// <summary>Use the input time code..</summary>
            InputTimeCode = 3,
            /// <summary>Use the internal software clock..</summary>
            InternalClock = 4,
            /// <summary>Use the computer clock..</summary>
            ComputerClock = 5,
            /// <summary>Use the specified device on a multi device..</summary>
            ChannelOne = 6
        }

        #region callback
        /// <summary>
        /// Callback that processes the real-time frame.
        /// </summary>
        /// <param name="context">An optional user context.</param>
        /// <param name="frame">The frame data.</param>
        /// <returns>The completion code.</returns>
        public delegate Result PipelineCallback(Object context, PipelineFrame frame);
        #endregion

        #region Methods

        #region Static

        /// <summary>
        /// Creates a new pipeline used to record to a real-time server.
        /// </summary>
        /// <param name="host">The host name or nul to use the default host.</param>
        /// <param name="timeBase">The time base to use.</param>
        /// <param name="context">An optional user context.</param>
        /// <returns>A new pipeline or null if a pipeline could not be created.</returns>
        public static unsafe Pipeline Create( String host, PipelineTimeBase timeBase, Object context )
        {
            Pipeline retVal = new Pipeline( host, timeBase, context );
            // The pipeline is only returned when the native handle is non-null.
            return (retVal.pipeline == null) ? (Pipeline)null : retVal;
        }
        
        #endregion Static
        
        #region Non-Static
        #region Properties
        #endregion Properties
        #region Methods
        /// <summary>
        /// Destroys the pipeline.
        /// </summary>
        public unsafe void Destroy()
        {
            _Pipeline* pDiBPPRef = this.pipeline;
            // Guarding on null and clearing the field afterwards makes Destroy safe to call more
            // than once.
            if (pDiBPPRef != null) DiBPPDestroy(pDiBPPRef);
            this.pipeline = null;
        }
        #endregion Methods
        #endregion Non-static

        #region Private
        #region Methods
        /// <summary>
        /// Called from native code through frameDelegate, and each call wraps the frame in a new
        /// PipelineFrame.
        /// </summary>
        private unsafe Result PipelineFrameFunction(PipelineFrameType frameType, CRtpFrame* frame)
        {
            switch (frameType)
            {
                // Throws NullReferenceException when no video callback has been assigned, because
                // the field starts as null.
                case PipelineFrameType.Video: return this.videoFrameDelegate( this.context, new PipelineFrame(frame) );
                case PipelineFrameType.Audio: return this.audioFrameDelegate( this.context, new PipelineFrame(frame) );
            }
            // Frame types other than video and audio are reported back to native code as an error.
            return Result.UNSPECIFIED_ERROR;
        }
        #endregion Private Methods
        #endregion Private

        #endregion Methods


        #endregion public
    }
}
