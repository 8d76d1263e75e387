/*
 * Holds the typed native directory-context pointer for its derived wrappers and passes the same
 * pointer, upcast, to ContainerContext. Dispose(true) clears the typed copy before
 * ContainerContext releases its enumerator.
 */
namespace Obratia.Dib.Managed
{
    using ManagedInternal.Container;
    
    public abstract class NativeContainerDirectoryContextBase : global::Obratia.Dib.Managed.Container.ContainerContext
    {
        protected unsafe CContainerDirectoryContext* @object;

        public unsafe NativeContainerDirectoryContextBase(CContainerDirectoryContext* @object) : base((CContainerContext*) @object)
        {
            try
            {
                this.@object = @object;
            }

            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        public unsafe NativeContainerDirectoryContextBase()
        {
            try
            {
                @object = (CContainerDirectoryContext*) 0;
            }

            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    @object = (CContainerDirectoryContext*) 0;
                }

                finally
                {
                    base.Dispose(true);
                }
            }

            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Hides NativeContainerContextBase.op_Implicit, which has the same empty parameter list. A
        /// reference of this type or a derived type yields the typed CContainerDirectoryContext
        /// pointer, while a base-typed reference returns the untyped handle instead.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public unsafe CContainerDirectoryContext* op_Implicit()
        {
            return @object;
        }
    }
}
