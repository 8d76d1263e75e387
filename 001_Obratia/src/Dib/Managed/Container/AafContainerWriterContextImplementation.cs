/*
 * Builds a native writer context from the native pointers of two directory contexts and wraps it
 * in a managed AafContainerWriterContext.
 */
namespace Obratia.Dib.Managed.Container
{
    using Obratia.Dib.Managed;

    public partial class AafContainerWriterContext : AafContainerWriterContextBase
    {
        public static unsafe AafContainerWriterContext Create(ContainerDirectoryContext AafContainerContext, ContainerDirectoryContext MxfContainerContext)
        {
            // 96 bytes are allocated raw, and the constructor call below runs in place on that
            // memory.
            CAafContainerWriterContext*   holder0 = (CAafContainerWriterContext*)Module1.operator_new(96uL);

            bool                        success = false;

            try
            {
                if (holder0 != null)
                {
                    // Module1.hyx receives the raw memory and both directory pointers; its return
                    // value, not holder0, becomes the wrapped pointer.
                    CAafContainerWriterContext* holder1 = (CAafContainerWriterContext*)Module1.hyx(holder0, AafContainerContext.op_Implicit(), MxfContainerContext.op_Implicit());

                    success                                 = true;

                    return new AafContainerWriterContext(holder1);
                }
                else
                {
                    // When allocation gives null, a wrapper around a null pointer is still
                    // returned instead of null.
                    CAafContainerWriterContext* holder1 = (CAafContainerWriterContext*)0uL;

                    success                             = true;

                    return new AafContainerWriterContext(holder1);
                }
            }
            finally
            {
                if (!success)
                {
                    Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)&Module1.operator_delete, (void *)holder0);
                }
            }
        }
    }
}
