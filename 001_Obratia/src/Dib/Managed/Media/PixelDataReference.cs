/*
 * A concrete pixel data reference built without a native pointer argument.
 */
namespace Obratia.Dib.Managed.Media {

public class PixelDataReference : PixelDataReferenceBase
{
	public PixelDataReference ()
	{
	}
}
}
