/*
 * Wraps a native graphics context as a managed MemoryContext. The pointer constructor passes the
 * same address, cast down, to the base and keeps it typed as CGraphicsContext* for the implicit
 * conversion.
 */
namespace Obratia.Dib.Managed
{
	public unsafe abstract class GraphicsContextBase : Obratia.Dib.Managed.Media.MemoryContext
	{
		protected CGraphicsContext* NativeGraphics;

		protected GraphicsContextBase()
		{
		}

		protected GraphicsContextBase(CGraphicsContext* @object) : base((CMemoryContext*)@object)
		{
			NativeGraphics = @object;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Cleared only on Dispose(true), and before the base runs, so the conversion
				// yields null after disposal.
				NativeGraphics = null;
			}
			base.Dispose(disposing);
		}

		public static implicit operator CGraphicsContext*(GraphicsContextBase self)
		{
			return self.NativeGraphics;
		}
	}
}
namespace Obratia.Dib.Managed.Media
{
	public unsafe class GraphicsContext : GraphicsContextBase
	{
		public GraphicsContext()
		{
		}

		public GraphicsContext(CGraphicsContext* @object) : base(@object)
		{
		}
	}
}
