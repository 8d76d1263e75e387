/*
 * Concrete reader wrapper whose format query returns the native reader's container format as a raw
 * uint, read fresh on each call.
 */
namespace Obratia.Dib.Managed.Container
{
	public partial class ContainerReader : NativeContainerReaderBase
	{
		public ContainerReader()
		{
		}

		public unsafe ContainerReader(CContainerReader* @object) : base(@object)
		{
		}

		/// <summary>
		/// A reader over the container in the given file; null when none can be made.
		/// </summary>
		public static unsafe ContainerReader Create(System.String file)
		{
			CContainerReader* reader = NativeMethods.CreateContainerReader(file);
			return (reader != null) ? new ContainerReader(reader) : null;
		}

		public unsafe uint GetContainerFormat() {
			return Module1.CContainerReader_GetContainerFormat((CObject*)@object);
		}
	}
}
