/*
 * Adds read-only header properties to the splice information section wrapper. Each one passes the
 * section pointer held by Scte35SectionBase to a Scte35Metadata_get_* native getter on every read,
 * with no caching.
 */
using System.Runtime.ExceptionServices;
using Obratia.Dib.Managed;
using static NativeModule;

namespace Obratia.Dib.Managed.Media
{
    public partial class Scte35SpliceInformationSection : Scte35SectionBase
    {
        #region Properties
        public unsafe byte TableId { get { return Scte35Metadata_get_TableId(@object); } }
        public unsafe byte ProtocolVersion { get { return Scte35Metadata_get_ProtocolVersion(@object); } }
        public unsafe long PtsAdjustment { get { return Scte35Metadata_get_PtsAdjustment(@object); } }
        public unsafe byte CwIndex { get { return Scte35Metadata_get_CwIndex(@object); } }
        public unsafe ushort Tier { get { return Scte35Metadata_get_Tier(@object); } }
        #endregion
    }
}
