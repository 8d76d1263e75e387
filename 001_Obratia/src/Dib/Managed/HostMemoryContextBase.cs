/*
 * Base for managed host memory contexts: holds the typed CHostMemoryContext pointer that
 * subclasses fill in, and clears it on explicit dispose before the MemoryContext base runs its own
 * release.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Obratia.Dib.Managed.Media;
using Obratia.Dib.Winterop;

using static Obratia.Dib.Winterop.ObratiaDIB;

using ObratiaAVC.Managed;
using ObratiaAVC.Winterop;

namespace Obratia.Dib.Managed
{
	public abstract class HostMemoryContextBase : MemoryContext
	{
		protected unsafe CHostMemoryContext* @object;

		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					@object = null;
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			else
			{
				base.Dispose(disposing: false);
			}
		}
	}
}
