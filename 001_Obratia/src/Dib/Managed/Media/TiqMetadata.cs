/*
 * Wraps a native CTiqMetadata as a MetadataElement and exposes its message, if there is one, as a
 * TiqMessage.
 */
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public partial class TiqMetadata : TiqMetadataBase
    {
        public unsafe TiqMetadata(CTiqMetadata* @object) : base(@object) { }
        public static new unsafe TiqMetadata Create()
        {
            return new TiqMetadata(ManzanitaApi.CTiqMetadata_Create());
        }

        public static new unsafe TiqMetadata Clone(MetadataElement element)
        {
            return new TiqMetadata((CTiqMetadata*)element.ToObject());
        }

        public TiqMetadata()
        {
        }

        public unsafe TiqMessage Message
        {
            get
            {
                // Calls the native getter twice, once for the null check and once to wrap the
                // result, and returns null when there is no message; each read builds a new
                // TiqMessage.
                return ((ManzanitaApi.CTiqMetadata_Message(object_) == null) ? null : new TiqMessage(ManzanitaApi.CTiqMetadata_Message(object_)));
            }
        }
    }
}
