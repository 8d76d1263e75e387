/*
 * Wraps a native container writer. FromObject wraps a pointer and returns the result of
 * IncrementReferenceCount cast to ContainerWriter.
 */
using Obratia.Dib;

namespace Obratia.Managed.Container
{
    public partial class ContainerWriter : Media.ContainerWriter
    {
        #region Public Methods

        public ContainerWriter()
        {
        }

        public static unsafe ContainerWriter FromObject(CContainerWriter* @object)
        {
            return (ContainerWriter)new ContainerWriter(@object).IncrementReferenceCount();
        }

        #endregion
    }
}
