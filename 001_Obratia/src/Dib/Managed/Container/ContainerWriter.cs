/*
 * Concrete writer type that the writer wrapping helper produces.
 */
namespace Obratia.Dib.Managed.Container
{
	public partial class ContainerWriter : NativeContainerWriterBase
	{
		public ContainerWriter()
		{
		}

		public unsafe ContainerWriter(CContainerWriter* @object) : base(@object)
		{
		}
	}
}
