/*
 * Exposes the sample description index of a native MPEG-4 data reference, read from the native
 * object on every call.
 */
namespace Obratia.Dib.Managed.Container
{
	public class Mpeg4ContainerDataReference : NativeMpeg4DataReferenceBase
	{
		public Mpeg4ContainerDataReference()
		{
		}

		public unsafe uint GetSampleDescriptionIndex()
		{
			return Module1.CMpeg4ContainerDataReference_GetSampleDescriptionIndex(@object);
		}
	}
}
