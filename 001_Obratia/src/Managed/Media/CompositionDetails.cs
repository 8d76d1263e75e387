/*
 * Returns a per-track details wrapper, with the int index narrowed to ushort before lzo is called.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public class CompositionDetails : q
	{
		public unsafe CompositionTrackDetails GetTrack(int track)
		{
			return new CompositionTrackDetails(Module1.lzo(this.@object, (ushort)track));
		}
	}
}
