using System;
using System.ComponentModel;
using Obratia.Dib.Managed.ComponentModel;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a quicktime presentation.
    /// </summary>
    public partial class PipelineQuickTimePresentation
    {
        /// <summary>
        /// This enumeration defines all possible video categories.
        /// </summary>
        [TypeConverter(typeof(DibEnumConverter<VideoCategory>))]
        public enum VideoCategory
        {
            /// <summary>
            /// The Name attributes give the display text shown through DibEnumConverter; the
            /// numeric values must match the native category codes.
            /// </summary>
            [Name("Uncompressed")]
            YUV = 0,
			/// <summary>
			/// Only the display name may change freely; the number is the native code.
			/// </summary>
			[Name("DV")]
            DV = 1,
			[Name("DVCPro")]
            DVCPro = 2,
			[Name("IMX")]
            IMX = 3,
			[Name("DVCProHD")]
            DVCProHD = 4,
			[Name("Apple ProRes")]
            ProRes = 5,
			[Name("Avid DNxHD")]
            DNxHD = 6,
			[Name("Motion JPEG")]
            MJPEG = 7,
			[Name("MPEG2 I-Frame")]
            IFrameMpeg2 = 8,
            [Name("AVC-Intra")]
            AVCIntra = 9,
			[Name("MPEG2 Long GOP")]
            Mpeg2LongGOP = 10,
            [Name("Data")]
            Data = 11
        };

        /// <summary>
        /// This enumeration defines all possible audio categories.
        /// </summary>
        public enum AudioCategory
        {
            /// <summary>
            /// These values must match the native audio category codes.
            /// </summary>
            PCM = 0,
            MPEGLayer2 = 1
        };

        /// <summary>
        /// This class represents a video format.
        /// </summary>
        public class VideoFormat : PipelineApplicationPresentationFormat
        {
            /// <summary>
            /// This reads the first four bytes at value as an Int32 and reinterprets them as a uint
            /// format code, so value must point to at least four readable bytes.
            /// </summary>
            public unsafe Media.VideoFormat codec
            {
                get
                {
                    // The cast through uint keeps the bit pattern of codes whose high bit is set.
                    return (Media.VideoFormat)(uint)*(Int32*)value;
                }
            }

        }


        /// <summary>
        /// This class represents an audio proprty.
        /// </summary>
        public class AudioFormat : PipelineApplicationPresentationFormat
        {
            /// <summary>
            /// Like the video codec, this reads four bytes at value and casts them to the audio
            /// format enum.
            /// </summary>
            public unsafe Media.AudioFormat codec
            {
                get
                {
                    return (Media.AudioFormat)(uint)*(Int32*)value;
                }
            }

        }

    }
}
