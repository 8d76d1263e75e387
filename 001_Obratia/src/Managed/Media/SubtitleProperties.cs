/*
 * Creates native subtitle property sets, either empty or copied from another SubtitleProperties.
 * Both overloads pass maz(96) to mae, with null as the source in the empty case, and call mba on
 * the block only if mae throws.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class SubtitleProperties : cl, IConstSubtitleProperties
	{
		public static unsafe SubtitleProperties Create(IConstSubtitleProperties SubtitleProperties)
		{
			SubtitleProperties subtitleProperties = SubtitleProperties as SubtitleProperties;
			// An implementation that is not SubtitleProperties has no native object to copy, so
			// null is returned before maz is called.
			if (subtitleProperties == null)
			{
				SubtitleProperties result = null;
				return result;
			}
			CSubtitleProperties* native = (CSubtitleProperties*)Module1.maz(96uL);
			bool constructed = false;
			CSubtitleProperties* ptr;
			try
			{
				if (native != null)
				{
					CSubtitleProperties* ptr2 = subtitleProperties.@object;
					ptr = Module1.mae(native, ptr2);
				}
				else
				{
					// A null from maz gives a wrapper around a null pointer.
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
			return new SubtitleProperties(ptr);
		}

		public static unsafe SubtitleProperties Create()
		{
			CSubtitleProperties* native = (CSubtitleProperties*)Module1.maz(96uL);
			bool constructed = false;
			CSubtitleProperties* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.mae(native, null);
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
			return new SubtitleProperties(ptr);
		}

		public SubtitleProperties()
		{
		}
	}
}
