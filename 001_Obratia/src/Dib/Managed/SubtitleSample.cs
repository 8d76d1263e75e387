/*
 * Wraps native subtitle samples as MediaSample objects. Create allocates and builds a new native
 * sample of a given duration. FromNative wraps an existing native pointer and returns what
 * op_Increment(0) gives back. Clone goes through FromNative, the older Create overload forwards to
 * Clone, and Dispose(true) clears the typed pointer.
 */
using System;
using Obratia.Dib.Managed.Media;
namespace Obratia.Dib.Managed
{
	public unsafe abstract class SubtitleSampleBase : Obratia.Dib.Managed.Media.MediaSample
	{
		protected CSubtitleSample* @object;

		protected SubtitleSampleBase()
		{
		}

		protected SubtitleSampleBase(CSubtitleSample* @object) : base((CMediaSample*)@object)
		{
			this.@object = @object;
		}

		public static SubtitleSample FromNative(CSubtitleSample* nativeObject)
		{
			// A null native pointer gives null instead of a wrapper.
			if (nativeObject == null)
			{
				return null;
			}
			SubtitleSample result = new SubtitleSample(nativeObject);
			return (SubtitleSample)result.op_Increment(0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				@object = null;
			}
			base.Dispose(disposing);
		}

		public static implicit operator CSubtitleSample*(SubtitleSampleBase self)
		{
			return self.@object;
		}
	}
}
namespace Obratia.Dib.Managed.Media
{
	public unsafe partial class SubtitleSample : SubtitleSampleBase
	{
		[Obsolete("Deprecated on 10/13/16. For consistent naming conventions, please use Clone.")]
		public static SubtitleSample Create(MediaSample sample)
		{
			return Clone(sample);
		}

		public static SubtitleSample Create(int duration)
		{
			// 112 zeroed bytes hold the native sample. A throw from CreateSubtitleSample frees
			// them and rethrows.
			CSubtitleSample* ptr = (CSubtitleSample*)NativeMethods.MemAllocZero(112uL);
			CSubtitleSample* sampleptr;
			try
			{
				sampleptr = ((ptr == null) ? null : NativeMethods.CreateSubtitleSample(ptr, duration));
			}
			catch
			{
				NativeMethods.MemDeallocNoThrow(ptr);
				throw;
			}
			return new SubtitleSample(sampleptr);
		}

		public override object Clone()
		{
			// Reuses this sample's own native pointer through FromNative. Once disposed, that
			// pointer is null, so Clone returns null.
			return SubtitleSampleBase.FromNative(@object);
		}

		public SubtitleSample()
		{
		}

		/// <summary>
		/// Wraps the specified native sample, taking over the caller's reference.
		/// </summary>
		public SubtitleSample(CSubtitleSample* @object) : base(@object)
		{
		}

		/// <summary>
		/// Clone a sample, giving null when it is not a subtitle sample.
		/// </summary>
		public static SubtitleSample Clone(MediaSample sample)
		{
			return sample.Clone() as SubtitleSample;
		}

		public new int Duration
		{
			get
			{
				// The cast reaches the base MediaSample property that this new member hides, so
				// both report the same value.
				return ((MediaSample)this).Duration;
			}
		}
	}
}
