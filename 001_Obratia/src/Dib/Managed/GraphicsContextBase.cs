/*
 * Base for managed graphics contexts: keeps the typed CGraphicsContext pointer, clears it on
 * explicit dispose before the MemoryContext base releases, and exposes it so other wrappers can
 * pass it to native calls.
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
	public abstract class GraphicsContextBase : MemoryContext
	{
		protected unsafe CGraphicsContext* graphicsContext;

		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					graphicsContext = null;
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

		public unsafe CGraphicsContext* op_Implicit()
		{
			return graphicsContext;
		}
	}
}
