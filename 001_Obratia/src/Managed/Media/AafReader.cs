/*
 * Creates a reader from Module1.lzt and returns its sequence start as a 64-bit value from lzw.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class AafReader : v
	{
		public static unsafe AafReader Create()
		{
			return new AafReader(Module1.lzt());
		}

		public unsafe long GetSequenceStart()
		{
			return Module1.lzw(this.@object);
		}
	}
}
