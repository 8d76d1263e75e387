/*
 * A container context over directories: the AAF writer context takes two of them, one for the
 * AAF file and one for the MXF streams of its body. The multi-directory context is one.
 */
namespace Obratia.Dib.Managed.Container
{
    public class ContainerDirectoryContext : global::Obratia.Dib.Managed.NativeContainerDirectoryContextBase
    {
        public unsafe ContainerDirectoryContext(CContainerDirectoryContext* @object) : base(@object)
        {
        }

        public ContainerDirectoryContext()
        {
        }
    }

    public partial class ContainerMultiDirectoryContext : ContainerDirectoryContext
    {
        public unsafe ContainerMultiDirectoryContext(CContainerMultiDirectoryContext* @object) : base((CContainerDirectoryContext*) @object)
        {
        }
    }
}
