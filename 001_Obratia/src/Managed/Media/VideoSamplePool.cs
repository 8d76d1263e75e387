/*
 * Wraps an existing native pool pointer and returns the result of op_Increment(0), cast back to
 * VideoSamplePool.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class VideoSamplePool : ca
	{
		public static unsafe VideoSamplePool FromObject(CVideoSamplePool* @object)
		{
			return (VideoSamplePool)new VideoSamplePool(@object).op_Increment(0);
		}
	}
}
