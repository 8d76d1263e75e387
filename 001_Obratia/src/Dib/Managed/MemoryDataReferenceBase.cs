/*
 * Adds a CMemoryDataReference pointer on top of DataReference. Disposing with dtor true clears the
 * pointer before the base disposal runs, while dtor false leaves it set.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public abstract class MemoryDataReferenceBase : Obratia.Dib.Managed.Media.DataReference
{
	protected unsafe CMemoryDataReference *NativeMemoryReference;

	unsafe void DisposeObject ()
	{
		NativeMemoryReference = null;
	}

	[HandleProcessCorruptedStateExceptions]
	protected override unsafe void Dispose (bool dtor)
	{
		if (dtor) {
			try {
				NativeMemoryReference = null;
			}
			finally {
				base.Dispose (true);
			}
		}
		else {
			base.Dispose (false);
		}
	}
}
}
