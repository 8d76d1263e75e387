/*
 * Holds the CMediaFilter pointer that the MediaFilter and Filter members pass to native calls, and
 * hands the same pointer to BaseObject as a CObject*. The default constructor leaves it null, and
 * Dispose forwards to BaseObject without clearing it.
 */
using Obratia.Dib.Managed.Package;

namespace Obratia.Dib.Managed
{
	public class NativeFilterHandle : BaseObject
	{
		// Fields
		protected unsafe CMediaFilter* NativeFilter;

		// Methods
		public unsafe NativeFilterHandle(CMediaFilter* @object) : base((CObject*)@object)
		{
			bool flag = false;
			try
			{
				NativeFilter = @object;
				flag = true;
			}
			finally
			{
				if (!flag) {
					base.Dispose(true);
				}
			}
		}
		public unsafe NativeFilterHandle()
		{
			bool flag = false;
			try
			{
				NativeFilter = null;
				flag = true;
			}
			finally
			{
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		unsafe protected override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
