/*
 * Builds a ContainerContext over either a managed Stream or a directory path, then steps through
 * its files. Each Create calls Module1.maz(48), runs mgq or mgt on the result, and passes that
 * block to mba only if the call throws. ResetFiles and MoveNextFile hand the held pointer to mgm
 * and mgn.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Container
{
	public partial class ContainerContext : cr
	{
		public static unsafe ContainerContext Create(Obratia.Managed.IO.Stream stream)
		{
			CContainerStreamContext* native = (CContainerStreamContext*)Module1.maz(48uL);
			bool constructed = false;
			CContainerStreamContext* ptr;
			try
			{
				// When maz returns null, the context is built around a null pointer instead of
				// failing.
				if (native != null)
				{
					ptr = Module1.mgq(native, stream.op_Implicit());
				}
				else
				{
					ptr = null;
				}
				// constructed stays false only if the call above throws, so mba runs on the
				// failure path alone.
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					Module1.mba(native);
				}
			}
			return new ContainerContext((CContainerContext*)ptr);
		}

		public static unsafe ContainerContext Create(string path)
		{
			CContainerDirectoryContext* native = (CContainerDirectoryContext*)Module1.maz(48uL);
			bool constructed = false;
			CContainerDirectoryContext* ptr;
			try
			{
				if (native != null)
				{
					ptr = Module1.mgt(native, String.Convert(path));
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
			return new ContainerContext((CContainerContext*)ptr);
		}

		public unsafe void ResetFiles()
		{
			Module1.mgm(this.mwk);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MoveNextFile()
		{
			return Module1.mgn(this.mwk);
		}
	}
}
