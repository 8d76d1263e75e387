/*
 * Allocates a native block, has the native library build a graphics context extension in it from
 * the given context's raw pointer, and wraps the result.
 */
using Obratia.Dib.Winterop;

using static Obratia.Dib.Winterop.ObratiaDIB;

using ObratiaAVC.Managed;
using ObratiaAVC.Winterop;

namespace Obratia.Dib.Managed.Media
{
	public partial class GraphicsContextExtension : GraphicsContextExtensionBase
	{
		public static unsafe GraphicsContextExtension Create(GraphicsContext graphics)
		{
			CGraphicsContextExtension* managed = (CGraphicsContextExtension*)SystemNative.Alloc(40uL);
			bool disposing = false;
			CGraphicsContextExtension* result;
			try
			{
				if (managed != null)
				{
					result = dib_graphics_context_extension_create(managed, graphics.op_Implicit());
				}
				else
				{
					result = null;
				}
				disposing = true;
			}
			finally
			{
				// Only an exception in the try reaches here, for example from a null graphics
				// argument; the raw block is then deleted.
				if (!disposing)
				{
					SystemNative.___CxxCallUnwindDelDtor(&SystemNative.Delete, managed);
				}
			}
			return new GraphicsContextExtension(result);
		}

		public GraphicsContextExtension()
		{
		}
	}
}
