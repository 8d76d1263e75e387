/*
 * A concrete memory data reference whose constructor sets no native pointer.
 */
namespace Obratia.Dib.Managed.Media {

public class MemoryDataReference : MemoryDataReferenceBase
{
	public MemoryDataReference ()
	{
	}
}
}
