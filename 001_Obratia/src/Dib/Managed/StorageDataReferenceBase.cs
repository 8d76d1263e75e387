/*
 * Adds a CStorageDataReference pointer, which StorageDataReference reads for its position. The
 * dtor disposal path nulls the pointer before the base disposes.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public abstract class StorageDataReferenceBase : Obratia.Dib.Managed.Media.DataReference
{
	protected unsafe CStorageDataReference *NativeStorageReference;

	unsafe void DisposeObject ()
	{
		NativeStorageReference = null;
	}

	[HandleProcessCorruptedStateExceptions]
	protected override unsafe void Dispose (bool dtor)
	{
		if (dtor) {
			try {
				NativeStorageReference = null;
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
