/*
 * Gives CAfdMetadata elements a typed pointer; Dispose(true) clears it before base disposal,
 * releasing nothing itself.
 */
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed
{
    public abstract unsafe class AfdMetadataHandle : MetadataElement
    {
        protected unsafe AfdMetadataHandle(CAfdMetadata* @object) : base((CMetadataElement*)@object) { this.@object = @object; }
        protected AfdMetadataHandle() { }
        protected CAfdMetadata* @object;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                @object = null;
            }
            base.Dispose(disposing);
        }
    }
}
