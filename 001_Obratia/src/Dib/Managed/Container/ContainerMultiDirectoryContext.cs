/*
 * Wraps a natively created multi directory context in a managed object and returns null when
 * native creation fails.
 */
namespace Obratia.Dib.Managed.Container
{
    public partial class ContainerMultiDirectoryContext
    {
        /// <summary>
        /// This method creates a container multi directory context.
        /// </summary>
        public unsafe static ContainerMultiDirectoryContext Create()
        {
            CContainerMultiDirectoryContext* pt_result;
            pt_result = DibManaged.ContainerMultiDirectoryContextCreate();
            // A null native pointer yields a null result instead of an empty wrapper, so callers
            // of Create must check for null.
            if (null != pt_result) {
                return new ContainerMultiDirectoryContext(pt_result);
            }
            else {
                return null;
            }
        }

        public ContainerMultiDirectoryContext() {
        }
    }
}
