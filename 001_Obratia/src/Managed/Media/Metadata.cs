/*
 * Creates empty native metadata by passing maz(80) and null to mav, calling mba on the block only
 * if mav throws. It also wraps existing pointers through FromObject, which applies op_Increment(0)
 * to the new wrapper.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class Metadata : cc
	{
		public static unsafe Metadata Create()
		{
			CMetadata* native = (CMetadata*)Module1.maz(80uL);
			bool constructed = false;
			CMetadata* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.mav(native, null);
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
			return new Metadata(ptr);
		}

		public static unsafe Metadata FromObject(CMetadata* @object)
		{
			return (Metadata)new Metadata(@object).op_Increment(0);
		}

		public unsafe int Duration
		{
			get
			{
				return Module1.mfl(this.@object);
			}
		}
	}
}
