/*
 * Supplies reader-side string keys, each copied from a native ManzanitaApi call when its class is
 * first initialized, along with the int-coded enums used with some of them.
 * ContainerReaderProperty holds the general reader keys, and ImageContainerReader holds keys for
 * reading image sequences. Neither class touches the other, so using one does not make the other's
 * native calls run.
 */
using System;
using Dib;

namespace Obratia.Dib.Managed.Container
{
    public class ContainerReaderProperty
    {
        public static unsafe string DirectShowAlwaysUseVirtualFlip = new string(ManzanitaApi.ZDibContainerAttrib_Property_DirectShowAlwaysUseVirtualFlip());
        public static unsafe string DirectShowForceDecoder = new string(ManzanitaApi.ZDibContainerAttrib_Property_DirectShowForceDecoder());
        public static unsafe string EdlUseSOM = new string(ManzanitaApi.ZDibContainerAttrib_Property_EdlUseSOM());
        public static unsafe string ImageFrameDuration = new string(ManzanitaApi.ZDibContainerAttrib_Property_ImageFrameDuration());
        public static unsafe string ImageTimeScale = new string(ManzanitaApi.ZDibContainerAttrib_Property_ImageTimeScale());
        public static unsafe string ImageFrames = new string(ManzanitaApi.ZDibContainerAttrib_Property_ImageFrames());
        public static unsafe string MovVideoSampleDescriptionIndex = new string(ManzanitaApi.ZDibContainerAttrib_Property_MovVideoSampleDescriptionIndex());
        public static unsafe string ReadTimeout = new string(ManzanitaApi.ZDibContainerAttrib_Property_ReadTimeout());
        public static unsafe string IndexVideoDuration = new string(ManzanitaApi.ZDibContainerAttrib_Property_IndexVideoDuration());
        public static unsafe string StlDropFrame = new string(ManzanitaApi.ZDibContainerAttrib_Property_StlDropFrame());
        public static unsafe string TifoIngnoreMarkinMarkout = new string(ManzanitaApi.ZDibContainerAttrib_Property_TifoIngnoreMarkinMarkout());
        public static unsafe string FallbackFolder = new string(ManzanitaApi.ZDibContainerAttrib_Property_FallbackFolder());
        public static unsafe string ReferenceMode = new string(ManzanitaApi.ZDibContainerAttrib_Property_ReferenceMode());
        public static unsafe string ProcessingMode = new string(ManzanitaApi.ZDibContainerAttrib_Property_ProcessingMode());
        public static unsafe string DecodeMode = new string(ManzanitaApi.ZDibContainerAttrib_Property_DecodeMode());
        public static unsafe string Mpeg4AncillaryDataType = new string(ManzanitaApi.ZDibContainerAttrib_Property_Mpeg4AncillaryDataType());

        /// <summary>
        /// Consecutive values 0 to 2 rather than separate bits, so OR-ing them collides:
        /// FirstVideoSample | FirstIFrame is 3, which is no member. FirstMediaSample is also
        /// default(ReferenceModes).
        /// </summary>
        public enum ReferenceModes : int
        {
            FirstMediaSample = 0,
            FirstVideoSample = 1,
            FirstIFrame = 2
        }

        /// <summary>
        /// CPU is 0, so default(ProcessingModes) and any unassigned field of this type read as CPU.
        /// </summary>
        public enum ProcessingModes : int
        {
            CPU = 0,
            GPU = 1,
        }

        /// <summary>
        /// No member is 0, so default(DecodeModes) matches none of the six codes.
        /// </summary>
        public enum DecodeModes : int
        {
            DECODE_FULL_RES_PREMIUM = 0x44465250, /// Full resolution (Premium profile)
            DECODE_HALF_RES_PREMIUM = 0x44485250, /// Half resolution (Premium profile)
            DECODE_HALF_RES_GOOD = 0x44485247, /// Half resolution (Good profile)
            DECODE_QUARTER_RES_GOOD = 0x44515247, /// Quarter resolution (Good profile)
            DECODE_EIGHT_RES_GOOD = 0x44455247, // Eighth resolution (Good profile)
            DECODE_SIXTEENTH_RES_GOOD = 0x44524352, /// Sixteenth resolution (Good profile)
        }

        /// <summary>
        /// Same value as ContainerWriterProperty.AncillaryDataType.ObratiaAncillaryDataTrack and
        /// ContainerProperty.DataContainer.MxfAncillaryData; keep them equal when changing any of
        /// them.
        /// </summary>
        public enum AncillaryDataType : int
        {
            ObratiaAncillaryDataTrack = 0x616E6320
        }
    }

    public class ImageContainerReader
    {
        /// <summary>
        /// FrameDuration calls the same native function as
        /// ContainerReaderProperty.ImageFrameDuration, so both fields hold equal strings.
        /// TimeScale, Frames and Mpeg4AncillaryDataType instead come from ZDibImageContainerReader
        /// functions, which are separate from the ZDibContainerAttrib functions behind
        /// ImageTimeScale, ImageFrames and Mpeg4AncillaryDataType above.
        /// </summary>
        public static unsafe string FrameDuration = new string(ManzanitaApi.ZDibContainerAttrib_Property_ImageFrameDuration());
        public static unsafe string TimeScale = new string(ManzanitaApi.ZDibImageContainerReader_Property_TimeScale());
        public static unsafe string FilePattern = new string(ManzanitaApi.ZDibContainerAttrib_Property_ImageFilePattern());
        public static unsafe string Frames = new string(ManzanitaApi.ZDibImageContainerReader_Property_Frames());
        public static unsafe string Mpeg4AncillaryDataType = new string(ManzanitaApi.ZDibImageContainerReader_Property_Mpeg4AncillaryDataType());

        /// <summary>
        /// Same value as the other ObratiaAncillaryDataTrack entries.
        /// </summary>
        public enum AncillaryDataType : int
        {
            ObratiaAncillaryDataTrack = 0x616E6320
        }
    }

}
