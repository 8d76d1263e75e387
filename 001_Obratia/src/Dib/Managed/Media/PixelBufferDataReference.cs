/*
 * A pixel-buffer reference created from a native pointer that is passed to the base constructor.
 */
namespace Obratia.Dib.Managed.Media {

public class PixelBufferDataReference : PixelBufferDataReferenceBase
{
	public unsafe PixelBufferDataReference (CPixelBufferDataReference *@object)
		:
		base (@object)
	{
	}
}
}
