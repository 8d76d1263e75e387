/*
 * Keeps a CDataReference pointer beside the base object and returns it from op_Implicit. The
 * pointer constructor also gives the base a CObject cast of the same pointer. Disposal runs the
 * empty local step and then the base Dispose.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public class DataReferenceHandle : BaseObject
{
	protected unsafe CDataReference *NativeDataReference;

	public unsafe DataReferenceHandle (CDataReference *@object)
		:
		base ((CObject*) @object)
	{
		{
			bool exitTry = false;
			try {
				NativeDataReference = @object;
				exitTry = true;
			}
			finally {
				if (!exitTry) {
					base.Dispose (true);
				}
			}
		}
	}

	public unsafe DataReferenceHandle ()
	{
		{
			bool exitTry = false;
			try {
				// The parameterless form starts with no native object, so op_Implicit returns null
				// until a subclass sets the field.
				NativeDataReference = null;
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

	[System.Runtime.CompilerServices.SpecialName]
	public unsafe CDataReference* op_Implicit ()
	{
		return NativeDataReference;
	}
}
}
