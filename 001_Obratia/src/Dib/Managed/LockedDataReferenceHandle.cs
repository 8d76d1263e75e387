/*
 * Keeps a CLockedDataReference pointer beside the base object made from it. The parameterless
 * constructor leaves the pointer null, so members that read it need an instance made from a
 * pointer.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public class LockedDataReferenceHandle : BaseObject
{
	protected unsafe CLockedDataReference *@object;

	public unsafe LockedDataReferenceHandle (CLockedDataReference *@object)
		:
		base ((CObject*) @object)
	{
		{
			bool exitTry = false;
			try {
				this.@object = @object;
				exitTry = true;
			}
			finally {
				if (!exitTry) {
					base.Dispose (true);
				}
			}
		}
	}

	public unsafe LockedDataReferenceHandle ()
	{
		{
			bool exitTry = false;
			try {
				@object = null;
				exitTry = true;
			}
			finally {
				if (!exitTry) {
					base.Dispose (true);
				}
			}
		}
	}

	void DisposeObject ()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose (bool dtor)
	{
		// Only the dtor path runs the local cleanup. Both paths end in the base Dispose.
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
