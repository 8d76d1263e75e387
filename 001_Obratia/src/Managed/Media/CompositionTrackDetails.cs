/*
 * Returns a SegmentData wrapper for one segment, narrowing the index to ushort before lzd is
 * called.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class CompositionTrackDetails : p
	{
		public unsafe SegmentData GetTrackSegments(int segment)
		{
			return new SegmentData(Module1.lzd(this.@object, (ushort)segment));
		}
	}
}
