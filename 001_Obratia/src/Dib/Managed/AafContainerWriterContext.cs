/*
 * Builds the native AAF writer context from two directory contexts and wraps it.
 * NativeAafContainerWriterContextBase keeps the typed CAafContainerWriterContext pointer while
 * passing the same pointer, upcast, to ContainerContext. Disposal runs from here downward: the
 * typed pointer is cleared, ContainerContext releases its enumerator, and then the rest of the
 * base chain disposes.
 */
namespace Obratia.Dib.Managed
{
    using ManagedInternal.Container;

    public abstract class NativeAafContainerWriterContextBase : global::Obratia.Dib.Managed.Container.ContainerContext
    {
        protected unsafe CAafContainerWriterContext* @object;

        /// <summary>
        /// The native pointer reaches the ancestors as a CContainerContext* and is also kept typed
        /// here. A failure while storing it disposes the base before the exception is rethrown.
        /// </summary>
        public unsafe NativeAafContainerWriterContextBase(CAafContainerWriterContext* @object) : base((CContainerContext*) @object)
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

        public unsafe NativeAafContainerWriterContextBase()
        {
            try
            {
                @object = (CAafContainerWriterContext*) 0;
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
                    // Cleared before base.Dispose(true), which runs in finally so the enumerator
                    // release in ContainerContext still happens.
                    @object = (CAafContainerWriterContext*) 0;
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
    }
}

namespace Obratia.Dib.Managed.Container
{
    using ManagedInternal.Container;
    
    /// <summary>
    /// Concrete implementation of the AAF container writer context for writing Avid Media Composer AAF MediaFiles that loosely follow the MXF specification.<br />
    /// AAF MediaFiles are used with both Avid and Apple based editing workflows.
    /// </summary>
    public partial class AafContainerWriterContext : global::Obratia.Dib.Managed.NativeAafContainerWriterContextBase
    {
        public unsafe AafContainerWriterContext(CAafContainerWriterContext* @object) : base(@object)
        {
        }

        /// <summary>
        /// Static factory method used to create AAF container writer contexts.
        /// </summary>
        /// <param name="AafContainerContext">
        /// Specifies the container context used to create the actual AAF file.
        /// </param>
        /// <param name="MxfContainerContext">
        /// Specifies the container context used temporarily by the framework to create a stream for the AAF file body
        /// </param>
        /// <returns>
        /// Returns an initialized AAF container writer context
        /// </returns>
        public static unsafe AafContainerWriterContext Create(
            ContainerDirectoryContext AafContainerContext,
            ContainerDirectoryContext MxfContainerContext)
        {
            // Hands the native handles of both directory contexts to
            // CAafContainerWriterContext.Create. If either argument is null,
            // NullReferenceException is thrown at its op_Implicit before the native call.
            return new AafContainerWriterContext(CAafContainerWriterContext.Create(
                AafContainerContext.op_Implicit(), MxfContainerContext.op_Implicit()));
        }
    }
}
