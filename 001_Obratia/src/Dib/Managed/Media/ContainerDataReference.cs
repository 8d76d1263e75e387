/*
 * A container reference that passes its native pointer to the base constructor.
 */
namespace Obratia.Dib.Managed.Media {

public class ContainerDataReference : ContainerDataReferenceBase
{
	public unsafe ContainerDataReference (CContainerDataReference *@object)
		:
		base (@object)
	{
	}
}
}
