/*
 * Follows the ContainerContext construction pattern with no arguments: maz(48), then mgh, with mba
 * called on the block only if mgh throws. ResetFiles and MoveNextFile cast the held pointer to
 * CContainerContext*, so the same mgm and mgn calls serve both classes.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Container
{
	public partial class ContainerMultiFileContext : cs
	{
		public static unsafe ContainerMultiFileContext Create()
		{
			CContainerMultiFileContext* native = (CContainerMultiFileContext*)Module1.maz(48uL);
			bool constructed = false;
			CContainerMultiFileContext* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.mgh(native);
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
			return new ContainerMultiFileContext(ptr);
		}

		public ContainerMultiFileContext()
		{
		}

		public unsafe void ResetFiles()
		{
			Module1.mgm((CContainerContext*)this.@object);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MoveNextFile()
		{
			return Module1.mgn((CContainerContext*)this.@object);
		}
	}
}
