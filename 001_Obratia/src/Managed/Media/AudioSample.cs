/*
 * Builds audio samples with a given packet and frame count through maz(112) and mbb, calling mba
 * only if mbb throws, and hands out further wrappers over existing native samples.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class AudioSample : bx
	{
		public static unsafe AudioSample Create(int packets, int frames)
		{
			CAudioSample* native = (CAudioSample*)Module1.maz(112uL);
			bool constructed = false;
			CAudioSample* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.mbb(native, packets, frames);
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
			return new AudioSample(ptr);
		}

		public AudioSample()
		{
		}

		public override unsafe object Clone()
		{
			return AudioSample.FromObject(this.@object);
		}

		/// <summary>
		/// Wraps the pointer, applies op_Increment(0) and casts the result back. Clone passes its
		/// own pointer here, so the new wrapper refers to the same native sample.
		/// </summary>
		public static unsafe AudioSample FromObject(CAudioSample* @object)
		{
			return (AudioSample)new AudioSample(@object).op_Increment(0);
		}

		public unsafe int Packets
		{
			get
			{
				return Module1.mfs(this.@object);
			}
		}

		public unsafe int Frames
		{
			get
			{
				return Module1.mfu(this.@object);
			}
		}
	}
}
