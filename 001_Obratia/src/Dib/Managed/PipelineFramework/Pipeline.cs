/*
 * Creates and owns a native pipeline for a host and routes the frames it delivers to managed
 * callbacks. The constructor gives native code a function pointer to PipelineFrameFunction, which
 * passes each video or audio frame, along with the context object given at creation, to the
 * callback set for that kind. Create returns null when the native pipeline could not be made, and
 * Destroy releases it. The enums give managed names to the integer codes that native code expects.
 */
namespace Obratia.Dib.Managed.PipelineFramework
{
	using System;
	using System.Runtime.InteropServices;


	public class Pipeline
	{
		public delegate Result PipelineCallback(object context, PipelineFrame frame);

		public enum PipelineTimeBase : int
		{
			Auto,
			DeviceTimeCode,
			ReferenceTimeCode,
			InputTimeCode,
			InternalClock,
			ComputerClock,
			ChannelOne
		}

		/// <summary>
		/// Each code is a named constant that is then assigned to an enum member, so an enum value
		/// is exactly the integer native code receives; changing a constant changes what is sent.
		/// </summary>
		const int PipelineVideoFormatRawYpCrCb8 = 846624121;
		const int PipelineVideoFormatRawYpCrCb10 = 1983000880;      // 10-bit YpCrCb 4:2:2.

		const int PipelineVideoFormatProRes422SQ = 1634755438;
		const int PipelineVideoFormatProRes422HQ = 1634755432;

		const int PipelineVideoFormatDNxHD8LQ = 1684945004;
		const int PipelineVideoFormatDNxHD8SQ = 1684945011;
		const int PipelineVideoFormatDNxHD8HQ = 1684945000;
		const int PipelineVideoFormatDNxHD10HQ = 1684943152;

		const int PipelineVideoFormatIMX30NTSC = 1836594030;
		const int PipelineVideoFormatIMX40NTSC = 1836594286;
		const int PipelineVideoFormatIMX50NTSC = 1836594542;

		const int PipelineVideoFormatIMX30PAL = 1836594032;
		const int PipelineVideoFormatIMX40PAL = 1836594288;
		const int PipelineVideoFormatIMX50PAL = 1836594544;

		const int PipelineVideoFormatDVC25NTSC = 1685480224;
		const int PipelineVideoFormatDVC25PAL = 1685480304;

		const int PipelineVideoFormatDVCPro25NTSC = 1685483630;
		const int PipelineVideoFormatDVCPro25PAL = 1685483632;

		const int PipelineVideoFormatDVCProHD720p50 = 1685481585;
		const int PipelineVideoFormatDVCProHD720p60 = 1685481584;

		const int PipelineVideoFormatDVCProHD1080p25 = 1685481522;
		const int PipelineVideoFormatDVCProHD1080p30 = 1685481523;

		const int PipelineVideoFormatDVCProHD1080i50 = 1685481525;
		const int PipelineVideoFormatDVCProHD1080i60 = 1685481526;

		const int PipelineVideoFormatMJPEGA = 1835692129;
		const int PipelineVideoFormatMPEG2IFrame = 1836069494;

		const int PipelineVideoFormatXDCAM4221080i60 = 2019833186;
		const int PipelineVideoFormatXDCAM4221080i50 = 2019833187;

		const int PipelineVideoFormatNethraTestData = 1853121585;

		/// <summary>
		/// Members need not follow the order of the constants, because only their values matter;
		/// DVCProHD1080i60, for example, comes before the 1080i50 member but still takes its own
		/// constant.
		/// </summary>
		public enum PipelineVideoFormat : int
		{
			Raw422YpCrCb8 = PipelineVideoFormatRawYpCrCb8,
			Raw422YpCrCb10 = PipelineVideoFormatRawYpCrCb10,

			ProResSQ = PipelineVideoFormatProRes422SQ,
			ProResHQ = PipelineVideoFormatProRes422HQ,

			DNxHD8LQ = PipelineVideoFormatDNxHD8LQ,
			DNxHD8SQ = PipelineVideoFormatDNxHD8SQ,
			DNxHD8HQ = PipelineVideoFormatDNxHD8HQ,
			DNxHD10HQ = PipelineVideoFormatDNxHD10HQ,

			IMX30NTSC = PipelineVideoFormatIMX30NTSC,
			IMX40NTSC = PipelineVideoFormatIMX40NTSC,
			IMX50NTSC = PipelineVideoFormatIMX50NTSC,

			IMX30PAL = PipelineVideoFormatIMX30PAL,
			IMX40PAL = PipelineVideoFormatIMX40PAL,
			IMX50PAL = PipelineVideoFormatIMX50PAL,

			DVC25NTSC = PipelineVideoFormatDVC25NTSC,
			DVC25PAL = PipelineVideoFormatDVC25PAL,

			DVCPro25NTSC = PipelineVideoFormatDVCPro25NTSC,
			DVCPro25PAL = PipelineVideoFormatDVCPro25PAL,

			DVCProHD720p50 = PipelineVideoFormatDVCProHD720p50,
			DVCProHD720p60 = PipelineVideoFormatDVCProHD720p60,
			DVCProHD1080i60 = PipelineVideoFormatDVCProHD1080i60,
			DVCProHD1080i50 = PipelineVideoFormatDVCProHD1080i50,
			DVCProHD1080p30 = PipelineVideoFormatDVCProHD1080p30,
			DVCProHD1080p25 = PipelineVideoFormatDVCProHD1080p25,

			MJPEGA = PipelineVideoFormatMJPEGA,
			MPEG2IFrame = PipelineVideoFormatMPEG2IFrame,

			XDCAM4221080i60 = PipelineVideoFormatXDCAM4221080i60,
			XDCAM4221080i50 = PipelineVideoFormatXDCAM4221080i50,

			NethraTestData = PipelineVideoFormatNethraTestData,
		};

		const int PipelineVideoResolutionS320 = 1932800032;
		const int PipelineVideoResolutionC360 = 1664365856;
		const int PipelineVideoResolutionA427 = 1630876448;

		const int PipelineVideoResolutionS384 = 1932802080;

		const int PipelineVideoResolutionS640 = 1933062176;
		const int PipelineVideoResolutionC720 = 1664692256;
		const int PipelineVideoResolutionA720 = 1631137824;
		const int PipelineVideoResolutionS768 = 1933129248;
		const int PipelineVideoResolutionA960 = 1630614064;
		const int PipelineVideoResolutionS1280 = 1932604976;
		const int PipelineVideoResolutionA1280 = 1630615088;
		const int PipelineVideoResolutionA1440 = 1630615600;
		const int PipelineVideoResolutionS1920 = 1932670000;

		/// <summary>
		/// Each member takes the value of exactly one constant above, so the enum and the constants
		/// must be changed together.
		/// </summary>
		public enum PipelineHorizontalResolution : int
		{
			S320 = PipelineVideoResolutionS320,
			C360 = PipelineVideoResolutionC360,
			A427 = PipelineVideoResolutionA427,

			S384 = PipelineVideoResolutionS384,

			S640 = PipelineVideoResolutionS640,

			C720 = PipelineVideoResolutionC720,
			A720 = PipelineVideoResolutionA720,

			S768 = PipelineVideoResolutionS768,

			A960 = PipelineVideoResolutionA960,

			S1280 = PipelineVideoResolutionS1280,

			A1280 = PipelineVideoResolutionA1280,

			A1440 = PipelineVideoResolutionA1440,

			S1920 = PipelineVideoResolutionS1920
		};

		const int PipelineVideoResolutionV240 = 1882402848;
		const int PipelineVideoResolutionV288 = 1882404384;
		const int PipelineVideoResolutionV720 = 1882796064;

		const int PipelineVideoResolutionV480 = 1765158944;
		const int PipelineVideoResolutionV486 = 1765159200;
		const int PipelineVideoResolutionV576 = 1765224992;

		const int PipelineVideoResolutionV1080i = 1764832053;
		const int PipelineVideoResolutionV1080p = 1882272565;

		/// <summary>
		/// The same pattern applies here: each member's value is the constant of the same
		/// resolution, whatever its position.
		/// </summary>
		public enum PipelineVerticalResolution : int
		{
			p240 = PipelineVideoResolutionV240,
			p288 = PipelineVideoResolutionV288,
			i480 = PipelineVideoResolutionV480,
			i486 = PipelineVideoResolutionV486,
			i576 = PipelineVideoResolutionV576,
			p720 = PipelineVideoResolutionV720,
			i1080 = PipelineVideoResolutionV1080i,
			p1080 = PipelineVideoResolutionV1080p,
		};

		const int PipelineAudioFormatInt16Little = 1936684916;
		const int PipelineAudioFormatInt24Little = 875720297;
		const int PipelineAudioFormatInt16Big = 1953984371;
		const int PipelineAudioFormatInt24Big = 1768829492;

		/// <summary>
		/// The audio members likewise carry the codes of their constants, whatever order they are
		/// listed in.
		/// </summary>
		public enum PipelineAudioFormat : int
		{
			Int16Big = PipelineAudioFormatInt16Big,
			Int16Little = PipelineAudioFormatInt16Little,

			Int24Big = PipelineAudioFormatInt24Big,
			Int24Little = PipelineAudioFormatInt24Little,
		};

		//
		// Pipeline.
		//

		unsafe private _Pipeline* pipeline;
		/// <summary>
		/// The constructor always returns an object, so a failed native creation shows up only as a
		/// null pipeline field; Create turns that into a null result, which callers must check for.
		/// </summary>
		unsafe public static Pipeline Create(string host, PipelineTimeBase timeBase, object context)
		{
			Pipeline pipeline = new Pipeline(host, timeBase, context);

			return pipeline.pipeline != null ? pipeline : null;
		}

		unsafe private Pipeline(string host, PipelineTimeBase timeBase, object context)
		{
			// The host string is copied into an unmanaged ANSI buffer for the native call and
			// freed once pPipelineNew has returned.
			System.IntPtr hostPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(host);
			// The delegate is stored in a field because native code holds only a raw function
			// pointer; without a managed reference the garbage collector could collect the
			// delegate, and a later native callback would land on freed code.
			frameDelegate = new PipelineFrameDelegate(PipelineFrameFunction);
			System.IntPtr frameDelegatePtr = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(frameDelegate);

			// The time base is cast straight to the native enum, so PipelineTimeBase members must
			// keep the native numbering, starting with Auto at 0.
			pipeline = NativeMethods.pPipelineNew((sbyte*)hostPtr, (_PipelineTimeBase)timeBase, (void*)frameDelegatePtr);
			this.context = context;

			System.Runtime.InteropServices.Marshal.FreeHGlobal(hostPtr);
		}
			
		/// <summary>
		/// Native callback for each frame. Video and audio frames are wrapped in a new
		/// PipelineFrame and passed with context to the callback set for that type, whose Result
		/// goes back to native code; any other type returns UNSPECIFIED_ERROR. The callback for a
		/// type must be set before frames of that type arrive.
		/// </summary>
		unsafe private Result PipelineFrameFunction(PipelineFrameType frameType, CRtpFrame* frame)
		{
			switch (frameType)
			{
			case PipelineFrameType.Video:

				return videoFrameDelegate(context, new PipelineFrame(frame));

			case PipelineFrameType.Audio:

				return audioFrameDelegate(context, new PipelineFrame(frame)); 
			}

			return ResultCode.UNSPECIFIED_ERROR;
		}

		object context;
		PipelineFrameDelegate frameDelegate;
		/// <summary>
		/// The pointer is nulled after the native destroy, so a second call does nothing.
		/// </summary>
		unsafe public void Destroy()
		{
			if (pipeline != null)
			{
				NativeMethods.PipelineDestroy(pipeline);
			}

			pipeline = null;
		}

		PipelineCallback videoFrameDelegate;
		PipelineCallback audioFrameDelegate;

		/// <summary>
		/// The callbacks are write-only and can be replaced at any time; each frame goes to
		/// whichever delegate is set when it arrives.
		/// </summary>
		public PipelineCallback VideoFrameCallback { set { videoFrameDelegate = value; } }
		public PipelineCallback AudioFrameCallback { set { audioFrameDelegate = value; } }
	}
}
