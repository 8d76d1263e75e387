/*
 * Create returns null when mfd produces no native context for the given compute index, so callers
 * must check the result.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public partial class OpenCLContext : cf
	{
		public OpenCLContext()
		{
		}

		public static unsafe OpenCLContext Create(int computeIndex)
		{
			COpenCLContext* native = Module1.mfd(computeIndex);
			OpenCLContext result;
			if (native == null)
			{
				result = null;
			}
			else
			{
				result = new OpenCLContext(native);
			}
			return result;
		}
	}
}
