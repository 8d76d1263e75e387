/*
 * A file reference that passes its native pointer to the base constructor.
 */
namespace Obratia.Dib.Managed.Media {

public class FileDataReference : FileDataReferenceBase
{
	public unsafe FileDataReference (CFileDataReference *@object)
		:
		base (@object)
	{
	}
}
}
