/*
 * Allocates a native block, has the native library construct a host memory context in it, and
 * wraps the result; a null block or a null result gives null.
 */
using Obratia.Dib.Winterop;

using static Obratia.Dib.Winterop.ObratiaDIB;

using ObratiaAVC.Managed;
using ObratiaAVC.Winterop;

namespace Obratia.Dib.Managed.Media
{
	public partial class HostMemoryContext : HostMemoryContextBase
	{
		public HostMemoryContext()
		{
		}

		public static unsafe HostMemoryContext Create()
		{
			CHostMemoryContext* @object;
			CHostMemoryContext* managed = (CHostMemoryContext*)SystemNative.Alloc(48uL);
			bool disposing = false;
			try
			{
				if (managed != null)
				{
					@object = dib_host_memory_context_create(managed);
				}
				else
				{
					@object = null;
				}
				disposing = true;
			}
			finally
			{
				// Deletes the raw block only when the create call threw before the flag was set.
				if (!disposing)
				{
					SystemNative.___CxxCallUnwindDelDtor(&SystemNative.Delete, managed);
				}
			}
			return (@object == null) ? null : new HostMemoryContext(@object);
		}
	}
}
