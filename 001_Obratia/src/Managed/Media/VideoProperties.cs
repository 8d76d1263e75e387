/*
 * Creates native video property sets, either empty or copied from another VideoProperties, and
 * reads their fields through Module1 getters. Both overloads pass maz(152) to mah, with null as
 * the source in the empty case, and call mba on the block only if mah throws.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class VideoProperties : cj, IConstVideoProperties
	{
		public static unsafe VideoProperties Create(IConstVideoProperties videoProperties)
		{
			VideoProperties videoProperties2 = videoProperties as VideoProperties;
			// An implementation that is not VideoProperties has no native object to copy, so null
			// is returned before maz is called.
			if (videoProperties2 == null)
			{
				VideoProperties result = null;
				return result;
			}
			CVideoProperties* native = (CVideoProperties*)Module1.maz(152uL);
			bool constructed = false;
			CVideoProperties* ptr;
			try
			{
				if (native != null)
				{
					CVideoProperties* ptr2 = videoProperties2.@object;
					ptr = Module1.mah(native, ptr2);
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
			return new VideoProperties(ptr);
		}

		public static unsafe VideoProperties Create()
		{
			CVideoProperties* native = (CVideoProperties*)Module1.maz(152uL);
			bool constructed = false;
			CVideoProperties* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.mah(native, null);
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
			return new VideoProperties(ptr);
		}

		public VideoProperties()
		{
		}

		/// <summary>
		/// These getters are virtual, so a derived class can replace the native reads with its own
		/// values.
		/// </summary>
		public virtual unsafe long FrameDuration
		{
			get
			{
				return Module1.mee(this.@object);
			}
		}

		public virtual unsafe int Width
		{
			get
			{
				return Module1.mei(this.@object);
			}
		}

		public virtual unsafe int Height
		{
			get
			{
				return Module1.mek(this.@object);
			}
		}

		/// <summary>
		/// FieldOrder, ColorSpace and Subsampling cast Module1's integer results directly to their
		/// enum types.
		/// </summary>
		public virtual unsafe FieldOrderType FieldOrder
		{
			get
			{
				return (FieldOrderType)Module1.meg(this.@object);
			}
		}

		public virtual unsafe ColorSpaceType ColorSpace
		{
			get
			{
				return (ColorSpaceType)Module1.mes(this.@object);
			}
		}

		public virtual unsafe SubsamplingType Subsampling
		{
			get
			{
				return (SubsamplingType)Module1.meq(this.@object);
			}
		}
	}
}
