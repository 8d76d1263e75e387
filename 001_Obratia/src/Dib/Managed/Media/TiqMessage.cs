/*
 * Wraps a native CTiqMessage; Create asks the native library for a new message and wraps the
 * returned pointer.
 */
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public partial class TiqMessage : TiqMessageBase
    {
        public unsafe TiqMessage(CTiqMessage* @object) : base(@object) { }
        public static unsafe TiqMessage Create()
        {
            return new TiqMessage(ManzanitaApi.CTiqMessage_Create());
        }

    }
}
