/*
 * Stores the native parser pointer both typed and, through BaseObject, as a CObject*.
 */
namespace Obratia.Dib.Managed
{
    public unsafe class ParserHandle : BaseObject
    {
        protected Obratia.Dib.WFL.CParser* @object;

        public ParserHandle(Obratia.Dib.WFL.CParser* @object) : base((CObject*)@object)
        {
            this.@object = @object;
        }
    }
}
