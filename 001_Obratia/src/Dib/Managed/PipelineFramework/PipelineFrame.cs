/*
 * Wraps a native frame pointer and exposes its buffer and length. After Release, Buffer returns
 * zero and Length returns 0 instead of calling native code.
 */
namespace Obratia.Dib.Managed.PipelineFramework
{
	using System;


	public class PipelineFrame
	{
		unsafe internal PipelineFrame(CRtpFrame* PipelineFrame)
		{
			pipelineFrame = PipelineFrame;
		}

		unsafe public System.IntPtr Buffer
		{
			get
			{
				return pipelineFrame == null ? (System.IntPtr)0 : (System.IntPtr)NativeMethods.RtpFrameGetBuffer(pipelineFrame);
			}
		}

		unsafe public int Length
		{
			get
			{
				return pipelineFrame == null ? 0 : NativeMethods.RtpFrameGetLength(pipelineFrame);
			}
		}

		unsafe public void Release()
		{
			// Release calls the native release at most once, because the pointer is nulled
			// afterwards and further calls do nothing.
			if (pipelineFrame != null)
				NativeMethods.RtpFrameRelease(pipelineFrame);

			pipelineFrame = null;
		}

		private unsafe CRtpFrame* pipelineFrame;
	}
}
