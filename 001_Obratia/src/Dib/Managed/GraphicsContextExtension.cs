/*
 * Builds a native graphics-context extension for a GraphicsContext and wraps it. Create allocates
 * a zeroed native block, lets the native constructor fill it, and hands the result to a wrapper.
 * That wrapper keeps the typed pointer alongside its MediaPropertiesExtension base, and
 * Dispose(true) clears the pointer.
 */
namespace Obratia.Dib.Managed
{
	public unsafe abstract class GraphicsContextExtensionBase : Obratia.Dib.Managed.Media.MediaPropertiesExtension
	{
		protected CGraphicsContextExtension* @object;

		protected GraphicsContextExtensionBase()
		{
		}

		protected GraphicsContextExtensionBase(CGraphicsContextExtension* @object) : base((CMediaPropertiesExtension*)@object)
		{
			this.@object = @object;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				@object = null;
			}
			base.Dispose(disposing);
		}
	}
}
namespace Obratia.Dib.Managed.Media
{
	public unsafe partial class GraphicsContextExtension : GraphicsContextExtensionBase
	{
		public new static GraphicsContextExtension Create(GraphicsContext graphics)
		{
			// 40 zeroed bytes serve as the native object's storage. If
			// CreateGraphicsContextExtension throws, the block is released with the no-throw
			// deallocator and the exception is rethrown, so the block does not leak on that path.
			CGraphicsContextExtension* ptr = (CGraphicsContextExtension*)NativeMethods.MemAllocZero(40uL);
			CGraphicsContextExtension* graphicsptr;
			try
			{
				graphicsptr = ((ptr == null) ? null : NativeMethods.CreateGraphicsContextExtension(ptr, graphics));
			}
			catch
			{
				NativeMethods.MemDeallocNoThrow(ptr);
				throw;
			}
			return new GraphicsContextExtension(graphicsptr);
		}

		public GraphicsContextExtension()
		{
		}

		public GraphicsContextExtension(CGraphicsContextExtension* @object) : base(@object)
		{
		}
	}
}
