/*
 * Adds a CContainerDataReference pointer on top of StorageDataReference and returns it from
 * op_Implicit. Disposal with dtor true nulls the pointer, so op_Implicit returns null afterwards.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed {

public abstract class ContainerDataReferenceBase : Obratia.Dib.Managed.Media.StorageDataReference
{
	protected unsafe CContainerDataReference *@object;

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

	[System.Runtime.CompilerServices.SpecialName]
	public unsafe CContainerDataReference* op_Implicit ()
	{
		return @object;
	}
}
}
