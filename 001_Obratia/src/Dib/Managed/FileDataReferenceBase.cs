/*
 * Adds a CFileDataReference pointer on top of StorageDataReference. The dtor disposal path nulls
 * it, then the inherited chain disposes the rest.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public abstract class FileDataReferenceBase : Obratia.Dib.Managed.Media.StorageDataReference
{
	protected unsafe CFileDataReference *@object;

	unsafe void DisposeObject ()
	{
		@object = null;
	}

	[HandleProcessCorruptedStateExceptions]
	protected override unsafe void Dispose (bool dtor)
	{
		if (dtor) {
			try {
				@object = null;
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
