/*
 * Keeps a typed topology pointer beside the CObject* given to BaseObject; op_Implicit returns that
 * typed pointer, which is null after the parameterless constructor.
 */
namespace Obratia.Dib.Managed
{
    public unsafe class TopologyHandle : BaseObject
    {
        protected Obratia.Dib.WFL.CTopology* @object;

        public TopologyHandle(Obratia.Dib.WFL.CTopology* @object) : base((CObject*)@object)
        {
            this.@object = @object;
        }

        public TopologyHandle()
        {
            @object = null;
        }

        public Obratia.Dib.WFL.CTopology* op_Implicit()
        {
            return @object;
        }
    }
}
