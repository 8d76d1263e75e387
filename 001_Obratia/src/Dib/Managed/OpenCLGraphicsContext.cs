/*
 * Wraps a native OpenCL graphics context as a GraphicsContext, keeping a third typed view of the
 * same address for the COpenCLGraphicsContext* conversion. Create leaves allocation to the native
 * side, which takes a compute index, and returns null when no context comes back. Dispose(true)
 * clears the typed pointer first.
 */
namespace Obratia.Dib.Managed
{
	public unsafe abstract partial class OpenCLContextBase : Obratia.Dib.Managed.Media.GraphicsContext
	{
		protected COpenCLGraphicsContext* @object;

		protected OpenCLContextBase(COpenCLGraphicsContext* @object) : base((CGraphicsContext*)@object)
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

		public static implicit operator COpenCLGraphicsContext*(OpenCLContextBase self)
		{
			return self.@object;
		}
	}
}
namespace Obratia.Dib.Managed.Media
{
	public unsafe class OpenCLContext : OpenCLContextBase
	{
		public OpenCLContext(COpenCLGraphicsContext* @object)
			: base(@object)
		{
		}

		public new static OpenCLContext Create(int computeIndex)
		{
			COpenCLGraphicsContext* ptr = NativeMethods.CreateOpenCLGraphicsContext(computeIndex);
			OpenCLContext result;
			if (ptr == null)
			{
				result = null;
			}
			else
			{
				result = new OpenCLContext(ptr);
			}
			return result;
		}
	}
}
