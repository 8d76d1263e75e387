/*
 * Reads and writes a frame number on the wrapped native object through Module1.mbh and mbi.
 */
using Obratia.Dib;

namespace Obratia.Managed.Caption
{
	public class UltCacheItem : cm
	{
		public unsafe int GetFrame()
		{
			return Module1.mbh(this.@object);
		}

		public unsafe void SetFrame(int frame)
		{
			Module1.mbi(this.@object, frame);
		}
	}
}
