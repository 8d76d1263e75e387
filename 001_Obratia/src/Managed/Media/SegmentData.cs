/*
 * Reads a segment's source track number as an unsigned value from mab.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class SegmentData : n
	{
		public unsafe uint GetSourceTrackNumber()
		{
			return Module1.mab(this.@object);
		}
	}
}
