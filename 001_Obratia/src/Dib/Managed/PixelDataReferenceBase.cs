/*
 * Adds a CPixelDataReference pointer to DataReference. Disposal with dtor true nulls it first, and
 * the base Dispose always runs afterwards.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public abstract class PixelDataReferenceBase : Obratia.Dib.Managed.Media.DataReference
{
	protected unsafe CPixelDataReference *@object;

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
