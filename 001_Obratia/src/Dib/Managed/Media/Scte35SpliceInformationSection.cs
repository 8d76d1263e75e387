/*
 * Reads header fields of a native splice information section. The constructor hands the pointer to
 * Scte35SpliceInformationSectionBase, which stores it in object_, and each getter queries the
 * native library through that pointer on every read.
 */
using System.Runtime.ExceptionServices;
using Dib;

namespace Obratia.Dib.Managed.Media
{
    public class Scte35SpliceInformationSection : Scte35SpliceInformationSectionBase
    {
        public unsafe Scte35SpliceInformationSection(CScte35SpliceInformationSection* @object) : base(@object) { }
        public unsafe byte TableId
        {
            // The native function it calls is spelled TableID.
            get { return ManzanitaApi.CScte35SpliceInformationSection_TableID(object_); }
        }

        public unsafe byte ProtocolVersion
        {
            get { return ManzanitaApi.CScte35SpliceInformationSection_ProtocolVersion(object_); }
        }

        public unsafe long PtsAdjustment
        {
            get { return ManzanitaApi.CScte35SpliceInformationSection_PtsAdjustment(object_); }
        }

        public unsafe byte CwIndex
        {
            get { return ManzanitaApi.CScte35SpliceInformationSection_CwIndex(object_); }
        }

        public unsafe ushort Tier
        {
            get { return ManzanitaApi.CScte35SpliceInformationSection_Tier(object_); }
        }
    }
}
