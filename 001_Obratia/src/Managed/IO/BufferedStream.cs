/*
 * Layers a native buffered stream over an existing Stream. maz(72) is passed to mqx along with the
 * source stream's mwe pointer and the buffer size and count. mba is called on that block only if
 * mqx throws.
 */
using Obratia.Dib;

namespace Obratia.Managed.IO
{
	public partial class BufferedStream : cq
	{
		public static unsafe BufferedStream Create(Stream stream, int bufferSize, int bufferCount)
		{
			CBufferedStream* native = (CBufferedStream*)Module1.maz(72uL);
			bool constructed = false;
			CBufferedStream* ptr;
			try
			{
				if (native != null)
				{
					CStream* ptr2 = stream.mwe;
					ptr = Module1.mqx(native, ptr2, bufferSize, bufferCount);
				}
				else
				{
					ptr = null;
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					Module1.mba(native);
				}
			}
			return new BufferedStream(ptr);
		}
	}
}
