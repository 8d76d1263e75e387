/*
 * The general subtitle information of a subtitle document (StlDocument.GetGeneralSubtitleInformation
 * wraps a new one over the document's on each call).
 */
namespace Obratia.Dib.Managed.Stl
{
    public unsafe class StlGeneralSubtitleInformation : GeneralSubtitleInformationHandle
    {
        public StlGeneralSubtitleInformation(CStlGeneralSubtitleInformation* @object) : base(@object)
        {
        }
    }
}
