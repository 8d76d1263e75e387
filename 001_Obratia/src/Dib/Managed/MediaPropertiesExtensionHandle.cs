/*
 * Holds a native media-properties extension pointer beside the BaseObject, which receives the same
 * address as a CObject*, and returns it through an implicit conversion.
 */
namespace Obratia.Dib.Managed
{
	public unsafe class MediaPropertiesExtensionHandle : BaseObject
	{
		protected CMediaPropertiesExtension* NativeExtension;

		public MediaPropertiesExtensionHandle(CMediaPropertiesExtension* @object)
			: base((CObject*)@object)
		{
			// If the assignment throws, the flag stays false and the finally runs
			// base.Dispose(true) before the exception leaves, rather than leaving a half-built
			// handle.
			bool flag2 = false;
			try
			{
				NativeExtension = @object;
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

		public MediaPropertiesExtensionHandle()
		{
			bool flag2 = false;
			try
			{
				NativeExtension = null;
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

		public static implicit operator CMediaPropertiesExtension*(MediaPropertiesExtensionHandle self)
		{
			return self.NativeExtension;
		}
	}
}
