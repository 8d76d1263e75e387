/*
 * Exposes container-level constants: three enums with explicit integer values, and public static
 * strings. Each string is copied once from its native constant when the class is first
 * initialized. After that copy, reading a field no longer touches native memory.
 */
using Obratia.Dib;

namespace Obratia.Managed.Container
{
    public class ContainerProperty
    {
        #region Public Types

        /// <summary>
        /// The values 1, 2 and 4 are separate bits, so they can be combined with bitwise OR and
        /// tested with AND. For example, TrackPresent | TrackVisible is 5, and 5 &amp; TrackEnabled
        /// is 0. The enum has no Flags attribute, so ToString of a combination such as 5 prints the
        /// number.
        /// </summary>
        public enum TimeCodeMode
        {
            TrackPresent = 1,
            TrackEnabled = 2,
            TrackVisible = 4,
        }

        /// <summary>
        /// This enum has a single member with an explicit value. Comparisons must use that exact
        /// integer, and any other int cast to DataContainer is not rejected.
        /// </summary>
        public enum DataContainer
        {
            AncillaryData = 541281857,
        }

        /// <summary>
        /// Both values are explicit integers. Nothing validates a cast from int, so an unknown
        /// value passes through as a CaptionType.
        /// </summary>
        public enum CaptionType
        {
            CEA608ClosedCaptionTrack = 942683747,
            CEA708ClosedCaptionTrack = 942684003,
        }
        
        #endregion

        #region Public Fields

        /// <summary>
        /// Static field initializers run once, in declaration order, during type initialization.
        /// new string over a native pointer copies characters up to the first null terminator. Each
        /// field is therefore an independent managed copy that later changes to native memory do
        /// not affect.
        /// </summary>
        public unsafe static string TimeCode = new string(CContainerProperty.TimeCode);
        /// <summary>
        /// If any pointer read here throws, the type initializer fails as a whole. Every later
        /// access to any field of ContainerProperty then throws TypeInitializationException, not
        /// only the access to the failing field.
        /// </summary>
        public unsafe static string QueueSize = new string(CContainerProperty.QueueSize);
        /// <summary>
        /// These fields are public and not readonly, so an assignment from any caller replaces the
        /// value for every user of the class. Code that relies on them staying constant must not
        /// assign them.
        /// </summary>
        public unsafe static string MovAlbum = new string(CContainerProperty.MovAlbum);
        public unsafe static string MovArtist = new string(CContainerProperty.MovArtist);
        public unsafe static string MovArtwork = new string(CContainerProperty.MovArtwork);
        public unsafe static string MovAuthor = new string(CContainerProperty.MovAuthor);
        public unsafe static string MovComment = new string(CContainerProperty.MovComment);
        public unsafe static string MovCopyright = new string(CContainerProperty.MovCopyright);
        public unsafe static string MovCreationDate = new string(CContainerProperty.MovCreationDate);
        public unsafe static string MovDirector = new string(CContainerProperty.MovDirector);
        public unsafe static string MovTitle = new string(CContainerProperty.MovTitle);
        public unsafe static string MovGenre = new string(CContainerProperty.MovGenre);
        public unsafe static string MovInformation = new string(CContainerProperty.MovInformation);
        public unsafe static string MovKeywords = new string(CContainerProperty.MovKeywords);
        public unsafe static string MovLocation = new string(CContainerProperty.MovLocation);
        public unsafe static string MovProducer = new string(CContainerProperty.MovProducer);
        public unsafe static string MovPublisher = new string(CContainerProperty.MovPublisher);
        public unsafe static string MovSoftware = new string(CContainerProperty.MovSoftware);
        public unsafe static string MovYear = new string(CContainerProperty.MovYear);
        public unsafe static string MovUserCollection = new string(CContainerProperty.MovUserCollection);
        public unsafe static string MovUserRating = new string(CContainerProperty.MovUserRating);
        public unsafe static string MovTimeCodeMode = new string(CContainerProperty.MovTimeCodeMode);
        public unsafe static string MovCaptionType = new string(CContainerProperty.MovCaptionType);
        public unsafe static string TifoVersion = new string(CContainerProperty.TifoVersion);
        public unsafe static string TifoData = new string(CContainerProperty.TifoData);
        /// <summary>
        /// Equality with these strings is by content: string == compares characters, not
        /// references. A key built elsewhere with the same text therefore matches, even though it
        /// is a different object.
        /// </summary>
        public unsafe static string MxfDataContainer = new string(CContainerProperty.MxfDataContainer);
        public unsafe static string MxfCompanyName = new string(CContainerProperty.MxfCompanyName);
        public unsafe static string MxfProductName = new string(CContainerProperty.MxfProductName);
        public unsafe static string MxfVersion = new string(CContainerProperty.MxfVersion);
        public unsafe static string MxfPlatform = new string(CContainerProperty.MxfPlatform);
        public unsafe static string MxfAs03Identifier = new string(CContainerProperty.MxfAs03Identifier);
        public unsafe static string MxfAs03IdentifierKind = new string(CContainerProperty.MxfAs03IdentifierKind);
        public unsafe static string MxfAs03ShimName = new string(CContainerProperty.MxfAs03ShimName);
        public unsafe static string MxfAs03SignalStandard = new string(CContainerProperty.MxfAs03SignalStandard);
        public unsafe static string MxfAs03IntendedAfd = new string(CContainerProperty.MxfAs03IntendedAfd);
        public unsafe static string MxfAs03SlateTitle = new string(CContainerProperty.MxfAs03SlateTitle);
        public unsafe static string MxfAs03NolaCode = new string(CContainerProperty.MxfAs03NolaCode);
        public unsafe static string MxfAs03Rating = new string(CContainerProperty.MxfAs03Rating);
        public unsafe static string MxfAs03NielsenStreamIdentifier = new string(CContainerProperty.MxfAs03NielsenStreamIdentifier);
        public unsafe static string MxfAs11UkDppProgramme = new string(CContainerProperty.MxfAs11UkDppProgramme);
        public unsafe static string MxfAs12ShimName = new string(CContainerProperty.MxfAs12ShimName);
        public unsafe static string MxfAs12AdIdPrefix = new string(CContainerProperty.MxfAs12AdIdPrefix);
        public unsafe static string MxfAs12AdIdCode = new string(CContainerProperty.MxfAs12AdIdCode);
        public unsafe static string MxfAs12AdIdTitle = new string(CContainerProperty.MxfAs12AdIdTitle);
        public unsafe static string MxfAs12AdIdBrand = new string(CContainerProperty.MxfAs12AdIdBrand);
        public unsafe static string MxfAs12AdIdProduct = new string(CContainerProperty.MxfAs12AdIdProduct);
        public unsafe static string MxfAs12AdIdAdvertiser = new string(CContainerProperty.MxfAs12AdIdAdvertiser);
        public unsafe static string MxfAs12AdIdAgencyOfficeLocation = new string(CContainerProperty.MxfAs12AdIdAgencyOfficeLocation);
        public unsafe static string MxfAs12AdIdLength = new string(CContainerProperty.MxfAs12AdIdLength);
        public unsafe static string MxfAs12AdIdMedium = new string(CContainerProperty.MxfAs12AdIdMedium);
        public unsafe static string MxfAs12AdIdSdFlag = new string(CContainerProperty.MxfAs12AdIdSdFlag);
        public unsafe static string MxfAs12AdIdParent = new string(CContainerProperty.MxfAs12AdIdParent);
        /// <summary>
        /// This field copies CMediaProperty.Mpeg2TransportStreamPid, the same source as
        /// MediaProperty.Mpeg2TransportStreamPid, so the two fields hold equal text. It is the only
        /// field in this class not read from CContainerProperty.
        /// </summary>
        public unsafe static string Mpeg2TransportStreamPid = new string(CMediaProperty.Mpeg2TransportStreamPid);
        /// <summary>
        /// The following names mix the Mpeg2TransportStream and Mpeg2Transport prefixes. Each field
        /// copies exactly the native member written on its own line, so match field names character
        /// for character rather than by pattern.
        /// </summary>
        public unsafe static string Mpeg2TransportStreamId = new string(CContainerProperty.Mpeg2TransportStreamId);
        public unsafe static string Mpeg2TransportStreamRate = new string(CContainerProperty.Mpeg2TransportStreamRate);
        public unsafe static string Mpeg2TransportStreamHeadroom = new string(CContainerProperty.Mpeg2TransportStreamHeadroom);
        public unsafe static string Mpeg2TransportStreamPmtPid = new string(CContainerProperty.Mpeg2TransportStreamPmtPid);
        public unsafe static string Mpeg2TransportStreamProgramNumber = new string(CContainerProperty.Mpeg2TransportStreamProgramNumber);
        public unsafe static string Mpeg2TransportStreamPcrPid = new string(CContainerProperty.Mpeg2TransportStreamPcrPid);
        public unsafe static string Mpeg2TransportPatVersion = new string(CContainerProperty.Mpeg2TransportPatVersion);
        public unsafe static string Mpeg2TransportRandomAccessIndicator = new string(CContainerProperty.Mpeg2TransportRandomAccessIndicator);
        /// <summary>
        /// Reading any one field, such as WavUmid, has already run every initializer in this class
        /// by that first access at latest. The cost of copying all the constants is paid together,
        /// once.
        /// </summary>
        public unsafe static string WavDescription = new string(CContainerProperty.WavDescription);
        public unsafe static string WavOriginator = new string(CContainerProperty.WavOriginator);
        public unsafe static string WavOriginatorReference = new string(CContainerProperty.WavOriginatorReference);
        public unsafe static string WavOriginationDate = new string(CContainerProperty.WavOriginationDate);
        public unsafe static string WavOriginationTime = new string(CContainerProperty.WavOriginationTime);
        public unsafe static string WavUmid = new string(CContainerProperty.WavUmid);
        public unsafe static string WavCodingHistory = new string(CContainerProperty.WavCodingHistory);

        #endregion
    }
}
