/*
 * Creates video samples of a given picture type, duration and composition offset with maz(136) and
 * man, calling mba only if man throws. It also wraps existing pointers through FromObject, which
 * Clone relies on.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class VideoSample : bw
	{
		/// <summary>
		/// Values 0, 1 and 2 are passed to man as int and read back by casting mfe's result.
		/// </summary>
		public enum PictureType
		{
			I,
			P,
			B
		}

		public struct TimeCode
		{
			private byte hours;

			private byte minutes;

			private byte seconds;

			private byte frames;
		}

		public static unsafe VideoSample Create(PictureType type, int duration, int offset)
		{
			CVideoSample* native = (CVideoSample*)Module1.maz(136uL);
			bool constructed = false;
			CVideoSample* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.man(native, (int)type, duration, offset);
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
			return new VideoSample(ptr);
		}

		public VideoSample()
		{
		}

		public override unsafe object Clone()
		{
			return VideoSample.FromObject(this.@object);
		}

		/// <summary>
		/// Wraps the pointer, applies op_Increment(0) and casts back. Clone passes its own pointer,
		/// so the copy refers to the same native sample.
		/// </summary>
		public static unsafe VideoSample FromObject(CVideoSample* @object)
		{
			return (VideoSample)new VideoSample(@object).op_Increment(0);
		}

		public unsafe PictureType Picture
		{
			get
			{
				return (PictureType)Module1.mfe(this.@object);
			}
		}

		public int Duration
		{
			get
			{
				// This hides the inherited Duration and returns its value unchanged.
				return base.Duration;
			}
		}

		public unsafe int CompositionOffset
		{
			get
			{
				return Module1.mfh(this.@object);
			}
		}
	}
}
