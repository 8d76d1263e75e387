/*
 * Extends MemoryDataReference with a CPixelBufferDataReference pointer. The dtor disposal path
 * clears this pointer before passing control down the inherited disposal chain.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public abstract class PixelBufferDataReferenceBase : Obratia.Dib.Managed.Media.MemoryDataReference
{
	protected unsafe CPixelBufferDataReference *@object;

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
