/*
 * Wraps a native container reader. FromObject builds the wrapper, calls IncrementReferenceCount on
 * it and casts that call's result back to ContainerReader.
 */
using Obratia.Dib;

namespace Obratia.Managed.Container
{
    public partial class ContainerReader : Media.ContainerReader
    {
        #region Public Methods

        public ContainerReader()
        {
        }

        public static unsafe ContainerReader FromObject(CContainerReader* @object)
        {
            return (ContainerReader)new ContainerReader(@object).IncrementReferenceCount();
        }

        #endregion
    }
}
