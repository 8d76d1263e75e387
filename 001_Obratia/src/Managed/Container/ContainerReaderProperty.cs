/*
 * Holds container-reader property names as public static strings. Each is copied once, up to its
 * first null character, from the like-named CContainerReaderProperty constant during type
 * initialization.
 */
using Obratia.Dib;

namespace Obratia.Managed.Container
{
    public class ContainerReaderProperty
    {
        #region Public Fields

        /// <summary>
        /// The fields are not readonly, so any assignment changes the value seen by every later
        /// reader of the class.
        /// </summary>
        public unsafe static string DirectShowAlwaysUseVirtualFlip = new string(CContainerReaderProperty.DirectShowAlwaysUseVirtualFlip);
        public unsafe static string DirectShowForceDecoder = new string(CContainerReaderProperty.DirectShowForceDecoder);
        public unsafe static string ReadTimeout = new string(CContainerReaderProperty.ReadTimeout);
        public unsafe static string MovVideoSampleDescriptionIndex = new string(CContainerReaderProperty.MovVideoSampleDescriptionIndex);
        public unsafe static string PadVideoTruncateAudio = new string(CContainerReaderProperty.PadVideoTruncateAudio);
        public unsafe static string TifoIngnoreMarkinMarkout = new string(CContainerReaderProperty.TifoIngnoreMarkinMarkout);
        public unsafe static string VideoReference = new string(CContainerReaderProperty.VideoReference);

        #endregion
    }
}
