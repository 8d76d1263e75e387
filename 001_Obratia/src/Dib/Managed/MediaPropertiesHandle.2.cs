/*
 * Keeps a native media-properties pointer next to the BaseObject that gets the same address as a
 * CObject*, and exposes it through an implicit conversion.
 */
namespace Obratia.Dib.Managed
{
	public unsafe class MediaPropertiesHandle : BaseObject
	{
		protected CMediaProperties* NativeProperties;

		public MediaPropertiesHandle(CMediaProperties* @object)
			: base((CObject*)@object)
		{
			// The flag turns true only after setup finishes. Any throw before that disposes the
			// base inside the finally.
			bool flag2 = false;
			try
			{
				NativeProperties = @object;
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					base.Dispose(true);
				}
			}
		}

		public MediaPropertiesHandle()
		{
			bool flag2 = false;
			try
			{
				NativeProperties = null;
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					base.Dispose(true);
				}
			}
		}

		public static implicit operator CMediaProperties*(MediaPropertiesHandle self)
		{
			return self.NativeProperties;
		}
	}
}
