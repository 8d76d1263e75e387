/*
 * Keeps a typed CAtom pointer alongside the base object, which is built from the same pointer cast
 * to CObject. Disposal chains through to BaseObject.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public class AtomHandle : BaseObject
{
	/// <summary>
	/// The same native object the base was given, kept here with its CAtom type.
	/// </summary>
	protected unsafe CAtom *@object;

	public unsafe AtomHandle (CAtom *@object)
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
