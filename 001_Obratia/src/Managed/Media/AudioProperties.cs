/*
 * Creates native audio property sets, either empty or copied from another AudioProperties, and
 * reads their fields through Module1 getters. Both Create overloads pass maz(368) to maf, with
 * null as the source in the empty case, and call mba on the block only if maf throws.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class AudioProperties : ck, IConstAudioProperties
	{
		public static unsafe AudioProperties Create(IConstAudioProperties audioProperties)
		{
			AudioProperties audioProperties2 = audioProperties as AudioProperties;
			// An IConstAudioProperties that is not an AudioProperties has no native object to
			// copy, so null is returned before maz is called.
			if (audioProperties2 == null)
			{
				AudioProperties result = null;
				return result;
			}
			CAudioProperties* native = (CAudioProperties*)Module1.maz(368uL);
			bool constructed = false;
			CAudioProperties* ptr;
			try
			{
				// A null from maz is not treated as an error: the wrapper is built around a null
				// pointer.
				if (native != null)
				{
					CAudioProperties* ptr2 = audioProperties2.@object;
					ptr = Module1.maf(native, ptr2);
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
			return new AudioProperties(ptr);
		}

		public static unsafe AudioProperties Create()
		{
			CAudioProperties* native = (CAudioProperties*)Module1.maz(368uL);
			bool constructed = false;
			CAudioProperties* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.maf(native, null);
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
			return new AudioProperties(ptr);
		}

		public AudioProperties()
		{
		}

		/// <summary>
		/// These getters are virtual, so a derived class can supply its own values in place of the
		/// native reads.
		/// </summary>
		public virtual unsafe int SampleRate
		{
			get
			{
				return Module1.mdr(this.@object);
			}
		}

		public virtual unsafe int Channels
		{
			get
			{
				return Module1.mdt(this.@object);
			}
		}

		public virtual unsafe int BitsPerSample
		{
			get
			{
				return Module1.mdx(this.@object);
			}
		}

		public virtual unsafe int FramesPerPacket
		{
			get
			{
				return Module1.mdz(this.@object);
			}
		}

		public virtual unsafe int BytesPerPacket
		{
			get
			{
				return Module1.meb(this.@object);
			}
		}
	}
}
