/*
 * Adds no members to AtomHandle. Its Dispose runs the empty local cleanup and then disposes the
 * base on both paths.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed.Media {

public class Atom : AtomHandle
{
	void DisposeObject ()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose (bool dtor)
	{
		if (dtor) {
			try {
				DisposeObject ();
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
