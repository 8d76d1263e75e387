/*
 * Holds a typed native pointer for general subtitle information, passing the same pointer to
 * BaseObject as a CObject*; the parameterless constructor leaves it null.
 */
namespace Obratia.Dib.Managed
{
    public unsafe class GeneralSubtitleInformationHandle : BaseObject
    {
        protected CStlGeneralSubtitleInformation* @object;

        public GeneralSubtitleInformationHandle(CStlGeneralSubtitleInformation* @object) : base((CObject*)@object)
        {
            this.@object = @object;
        }

        public GeneralSubtitleInformationHandle()
        {
            @object = null;
        }
    }
}
