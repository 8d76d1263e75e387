/*
 * Makes subtitle samples either by reusing an existing MediaSample's native object or by building
 * a new one of a given duration with maz(112) and mbf, calling mba only if mbf throws.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class SubtitleSample : bz
	{
		public static unsafe SubtitleSample Create(MediaSample sample)
		{
			// No constructor runs and no type check is made: the pointer from ToObject is simply
			// reinterpreted, so the sample must already hold a subtitle sample.
			CSubtitleSample* native = (CSubtitleSample*)((bu)sample).ToObject();
			return new SubtitleSample(native);
		}

		public static unsafe SubtitleSample Create(int duration)
		{
			CSubtitleSample* native = (CSubtitleSample*)Module1.maz(112uL);
			bool constructed = false;
			CSubtitleSample* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.mbf(native, duration);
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
			return new SubtitleSample(ptr);
		}

		public SubtitleSample()
		{
		}

		public override unsafe object Clone()
		{
			return SubtitleSample.FromObject(this.@object);
		}

		/// <summary>
		/// Clone passes its own pointer here, so the copy refers to the same native sample after
		/// op_Increment(0).
		/// </summary>
		public static unsafe SubtitleSample FromObject(CSubtitleSample* @object)
		{
			return (SubtitleSample)new SubtitleSample(@object).op_Increment(0);
		}

		public int Duration
		{
			get
			{
				// This hides the inherited Duration and returns its value unchanged.
				return base.Duration;
			}
		}
	}
}
