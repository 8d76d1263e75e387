/*
 * Creates an extension bound to a GraphicsContext by passing maz(40) and the context's native
 * pointer to mfc. mba is called on the block only if mfc throws. A null from maz yields a wrapper
 * around a null pointer.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class GraphicsContextExtension : cg
	{
		public static unsafe GraphicsContextExtension Create(GraphicsContext graphics)
		{
			CGraphicsContextExtension* native = (CGraphicsContextExtension*)Module1.maz(40uL);
			bool constructed = false;
			CGraphicsContextExtension* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.mfc(native, graphics.op_Implicit());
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
			return new GraphicsContextExtension(ptr);
		}
	}
}
