/*
 * Maps an AudioFormat to its equivalent or canonical form by passing it as uint through
 * Module1.mev or mew and casting the result back.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public static class AudioFormatExtensions
	{
		public static AudioFormat GetEquivalentFormat(AudioFormat format)
		{
			return (AudioFormat)Module1.mev((uint)format);
		}

		public static AudioFormat GetCanonicalFormat(AudioFormat format)
		{
			return (AudioFormat)Module1.mew((uint)format);
		}
	}
}
