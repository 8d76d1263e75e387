/*
 * Pairs a typed workflow pointer with BaseObject; the only constructor requires the native
 * pointer.
 */
namespace Obratia.Dib.Managed
{
    public unsafe class WorkflowHandle : BaseObject
    {
        protected Obratia.Dib.WFL.CWorkflow* @object;

        public WorkflowHandle(Obratia.Dib.WFL.CWorkflow* @object) : base((CObject*)@object)
        {
            this.@object = @object;
        }
    }
}
