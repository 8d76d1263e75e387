/*
 * Publishes string keys as static fields, and int-coded enums for values that go with some of
 * those keys. Each key is built by copying the null-terminated characters that one native
 * ManzanitaApi function returns. The fields are grouped by format: general keys, then Mov, Tifo,
 * Mxf with its AS-03, AS-11, AS-10 and AS-12 sets, MPEG-2 transport and Wav. All of them are set
 * by the class's single static initializer, so the first use of any key runs every native call in
 * this file. If any one of those calls fails, the whole class is left unusable.
 */
using Dib;

namespace Obratia.Dib.Managed.Container
{
    /// <summary>
    /// Has no instance state: every member is a static field or a nested enum, so callers read it
    /// through the type name and nothing needs to be created or disposed.
    /// </summary>
    public class ContainerProperty
    {
        /// <summary>
        /// Values are fixed integer codes handed over as ints, so they must stay unchanged.
        /// MxfAncillaryData has the same value as the ObratiaAncillaryDataTrack entries in the
        /// reader and writer classes.
        /// </summary>
        public enum DataContainer : int
        {
            /// <summary>
            /// The three codes are distinct and none is zero, so default(DataContainer) and an
            /// unassigned field of this type hold 0, which matches no member; a switch over this
            /// enum reaches its default branch for that value.
            /// </summary>
            AncillaryData = 0x414E4320,
            MxfAncillaryData = 0x616E6320,
            MxfVbiData = 0x76626920
        }

        /// <summary>
        /// Each member sets a different single bit (1, 2, 4), so they can be OR-ed: TrackPresent |
        /// TrackEnabled is 3 and all three together give 7. The enum carries no [Flags] attribute,
        /// so ToString on such a combined value prints the plain number instead of member names.
        /// </summary>
        public enum TimeCodeMode : int
        {
            TrackPresent = 1,
            TrackEnabled = 2,
            TrackVisible = 4
        }

        /// <summary>
        /// An int cast to CaptionType is legal even when it equals neither code, so code that reads
        /// a caption type back from native data cannot rely on it being one of these two members.
        /// </summary>
        public enum CaptionType : int
        {
            CEA608ClosedCaptionTrack = 0x63363038, /// CEA-608 Closed Caption Data.
            CEA708ClosedCaptionTrack = 0x63373038, /// CEA-708 Closed Caption Data.
        }

        /// <summary>
        /// General keys not tied to one format. The string(char*) constructor copies characters up
        /// to the first null into a new managed string, so each field keeps its own text and holds
        /// no reference to the native buffer once initialization ends.
        /// </summary>
        public static unsafe string TimeCode = new string(ManzanitaApi.ZDibContainerAttrib_Property_TimeCode());
        public static unsafe string QueueSize = new string(ManzanitaApi.ZDibContainerAttrib_Property_QueueSize());
        public static unsafe string IndexContainers = new string(ManzanitaApi.ZDibContainerAttrib_Property_IndexContainers());
        public static unsafe string IndexFromVideoMetadata = new string(ManzanitaApi.ZDibContainerAttrib_Property_IndexFromVideoMetadata());

        /// <summary>
        /// Mov keys. Static field initializers run in textual order, so if one of these native
        /// calls throws, the calls above it have already run, but the class still fails to
        /// initialize and every later access throws TypeInitializationException.
        /// </summary>
        public static unsafe string MovAlbum = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovAlbum());
        public static unsafe string MovArtist = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovArtist());
        public static unsafe string MovArtwork = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovArtwork());
        public static unsafe string MovAuthor = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovAuthor());
        public static unsafe string MovComment = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovComment());
        public static unsafe string MovCopyright = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovCopyright());
        public static unsafe string MovCreationDate = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovCreationDate());
        public static unsafe string MovDirector = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovDirector());
        public static unsafe string MovTitle = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovTitle());
        public static unsafe string MovGenre = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovGenre());
        public static unsafe string MovInformation = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovInformation());
        public static unsafe string MovKeywords = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovKeywords());
        public static unsafe string MovLocation = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovLocation());
        public static unsafe string MovProducer = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovProducer());
        public static unsafe string MovPublisher = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovPublisher());
        public static unsafe string MovSoftware = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovSoftware());
        public static unsafe string MovYear = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovYear());
        public static unsafe string MovUserCollection = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovUserCollection());
        public static unsafe string MovUserRating = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovUserRating());
        public static unsafe string MovTimeCodeMode = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovTimeCodeMode());
        public static unsafe string MovTimeCodeSource = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovTimeCodeSource());
        public static unsafe string MovTimeCodeDropFrame = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovTimeCodeDropFrame());
        public static unsafe string MovCaptionType = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovCaptionType());

        /// <summary>
        /// Tifo keys: a version key and a data key, each fetched from its own native function like
        /// every other field here.
        /// </summary>
        public static unsafe string TifoVersion = new string(ManzanitaApi.ZDibContainerAttrib_Property_TifoVersion());
        public static unsafe string TifoData = new string(ManzanitaApi.ZDibContainerAttrib_Property_TifoData());

        /// <summary>
        /// Mxf keys. The first five are general Mxf entries; from MxfAs03Identifier on, each block
        /// belongs to one AS set.
        /// </summary>
        public static unsafe string MxfDataContainer = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfDataContainer());
        public static unsafe string MxfTapeName = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfTapeName());
        public static unsafe string MxfCompanyName = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfCompanyName());
        public static unsafe string MxfProductName = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfProductName());
        public static unsafe string MxfVersion = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfVersion());
        public static unsafe string MxfPlatform = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfPlatform());
        /// <summary>
        /// In these AS-03 fields the C# names spell As03 while the native function names spell
        /// AS03, so a text search for the native function needs the upper-case form.
        /// </summary>
        public static unsafe string MxfAs03Identifier = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03Identifier());
        public static unsafe string MxfAs03IdentifierKind = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03IdentifierKind());
        public static unsafe string MxfAs03ShimName = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03ShimName());
        public static unsafe string MxfAs03SignalStandard = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03SignalStandard());
        public static unsafe string MxfAs03IntendedAfd = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03IntendedAfd());
        public static unsafe string MxfAs03SlateTitle = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03SlateTitle());
        public static unsafe string MxfAs03NolaCode = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03NolaCode());
        public static unsafe string MxfAs03Rating = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03Rating());
        public static unsafe string MxfAs03NielsenStreamIdentifier = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS03NielsenStreamIdentifier());

        /// <summary>
        /// The AS-11 set has a single key here.
        /// </summary>
        public static unsafe string MxfAs11UkDppProgramme = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS11UkDppProgramme());

        /// <summary>
        /// AS-10 keys, with the same As10 / AS10 spelling split between field and function names.
        /// MxfAs10CommonSpanningID also differs in case from its function, whose name ends in
        /// CommonSpanningId.
        /// </summary>
        public static unsafe string MxfAs10ShimName = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10ShimName());
        public static unsafe string MxfAs10Type = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10Type());
        public static unsafe string MxfAs10MainTitle = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10MainTitle());
        public static unsafe string MxfAs10SubTitle = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10SubTitle());
        public static unsafe string MxfAs10TitleDescription = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10TitleDescription());
        public static unsafe string MxfAs10OrganizationName = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10OrganizationName());
        public static unsafe string MxfAs10PersonName = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10PersonName());
        public static unsafe string MxfAs10LocationDescription = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10LocationDescription());
        public static unsafe string MxfAs10CommonSpanningID = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10CommonSpanningId());
        public static unsafe string MxfAs10SpanningNumber = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10SpanningNumber());
        public static unsafe string MxfAs10CumulativeDuration = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS10CumulativeDuration());

        /// <summary>
        /// AS-12 keys: a shim name followed by AdId entries, all following the same As12 / AS12
        /// spelling pattern.
        /// </summary>
        public static unsafe string MxfAs12ShimName = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12ShimName());
        public static unsafe string MxfAs12AdIdPrefix = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdPrefix());
        public static unsafe string MxfAs12AdIdCode = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdCode());
        public static unsafe string MxfAs12AdIdTitle = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdTitle());
        public static unsafe string MxfAs12AdIdBrand = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdBrand());
        public static unsafe string MxfAs12AdIdProduct = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdProduct());
        public static unsafe string MxfAs12AdIdAdvertiser = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdAdvertiser());
        public static unsafe string MxfAs12AdIdAgencyOfficeLocation = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdAgencyOfficeLocation());
        public static unsafe string MxfAs12AdIdLength = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdLength());
        public static unsafe string MxfAs12AdIdMedium = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdMedium());
        public static unsafe string MxfAs12AdIdSdFlag = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdSdFlag());
        public static unsafe string MxfAs12AdIdParent = new string(ManzanitaApi.ZDibContainerAttrib_Property_MxfAS12AdIdParent());

        /// <summary>
        /// MPEG-2 transport keys; further transport keys sit in ContainerWriterProperty, so the
        /// full set is split across the two classes. Mpeg2TransportPatVersion and
        /// Mpeg2TransportRandomAccessIndicator drop the Stream part of the name, as their native
        /// function names do.
        /// </summary>
        public static unsafe string Mpeg2TransportStreamPid = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamPid());
        public static unsafe string Mpeg2TransportStreamId = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamId());
        public static unsafe string Mpeg2TransportStreamRate = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamRate());
        public static unsafe string Mpeg2TransportStreamHeadroom = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamHeadroom());
        public static unsafe string Mpeg2TransportStreamPmtPid = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamPmtPid());
        public static unsafe string Mpeg2TransportStreamProgramNumber = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamProgramNumber());
        public static unsafe string Mpeg2TransportStreamPcrPid = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportStreamPcrPid());
        public static unsafe string Mpeg2TransportPatVersion = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportPatVersion());
        public static unsafe string Mpeg2TransportRandomAccessIndicator = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg2TransportRandomAccessIndicator());

        /// <summary>
        /// Wav keys, the last block; each is fetched and copied the same way as every key above.
        /// </summary>
        public static unsafe string WavDescription = new string(ManzanitaApi.ZDibContainerAttrib_Property_WavDescription());
        public static unsafe string WavOriginator = new string(ManzanitaApi.ZDibContainerAttrib_Property_WavOriginator());
        public static unsafe string WavOriginatorReference = new string(ManzanitaApi.ZDibContainerAttrib_Property_WavOriginatorReference());
        public static unsafe string WavOriginationDate = new string(ManzanitaApi.ZDibContainerAttrib_Property_WavOriginationDate());
        public static unsafe string WavOriginationTime = new string(ManzanitaApi.ZDibContainerAttrib_Property_WavOriginationTime());
        public static unsafe string WavUmid = new string(ManzanitaApi.ZDibContainerAttrib_Property_WavUmid());
        public static unsafe string WavCodingHistory = new string(ManzanitaApi.ZDibContainerAttrib_Property_WavCodingHistory());
        public static unsafe string WavTimeReference = new string(ManzanitaApi.ZDibContainerAttrib_Property_WavTimeReference());

    }
}
