/*
 * Stand-in for the native Dib engine: the capture pipeline, the webcam and the RTP frames they
 * hand over, and the RTMP server. A pipeline, webcam or server is a reference-counted stand-in
 * object that destroying or releasing frees; nothing is captured or served, so no frame reaches
 * the frame function. A frame is a stand-in object whose payload is its buffer, of no known video
 * format; a timecode set on it is not kept, as nothing reads it back.
 */
using System;
using System.Runtime.InteropServices;

using Obratia.Dib;
using Obratia.Dib.Managed.PipelineFramework;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint PipelineType = 0x5049504C;	// 'PIPL'
		internal const uint WebCamType = 0x57454243;	// 'WEBC'

		internal static _Pipeline* pPipelineNew(sbyte* host, _PipelineTimeBase timeBase, void* frameFunction)
		{
			return (_Pipeline*)CreateObject(PipelineType, 0);
		}

		internal static void PipelineDestroy(_Pipeline* pipeline)
		{
			Release((CObject*)pipeline);
		}

		internal static byte* RtpFrameGetBuffer(CRtpFrame* frame)
		{
			return ObjectData(frame);
		}

		internal static int RtpFrameGetLength(CRtpFrame* frame)
		{
			return ObjectLength(frame);
		}

		internal static void RtpFrameRelease(CRtpFrame* frame)
		{
			Release((CObject*)frame);
		}

		internal static byte* GetRtpFrameBuffer(CRtpFrame* frame) { return RtpFrameGetBuffer(frame); }
		internal static int GetRtpFrameLength(CRtpFrame* frame) { return RtpFrameGetLength(frame); }
		internal static uint GetRtpFrameVideoFormat(CRtpFrame* frame) { return 0; }
		internal static void ReleaseRtpFrame(CRtpFrame* frame) { RtpFrameRelease(frame); }
		internal static void SetTimeCode(CRtpFrame* frame, CTimeCode timeCode) { }
	}

	internal static unsafe class RtmpServer_dib_RtmpServer_RtmpServerStar
	{
		internal const uint RtmpServerType = 0x52544D50;	// 'RTMP'

		internal static CRtmpServer* Create(ushort port)
		{
			return (CRtmpServer*)NativeMethods.CreateObject(RtmpServerType, 0);
		}
	}

	internal static unsafe class _WebCamMethods
	{
		internal static _WebCam* Create(sbyte* host, sbyte* presentation, void* frameFunction)
		{
			return (_WebCam*)NativeMethods.CreateObject(NativeMethods.WebCamType, 0);
		}

		internal static void Destroy(_WebCam* webCam)
		{
			NativeMethods.Release((CObject*)webCam);
		}
	}
}
