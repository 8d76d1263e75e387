/*
 * Provides string keys for audio stream properties, grouped in the key text by format: Lpcm, Mpeg,
 * Mpeg2, Mpeg4 and Wav loudness readings.
 */
using System;

namespace Obratia.Dib.Managed.Media
{
    using String = System.String;

    public class AudioProperty
    {
        /// <summary>
        /// Static fields rather than const, so callers get the value at run time from this class.
        /// </summary>
        public static String LpcmTransport = "Obratia.Shared.Audio.Lpcm.Transport";

        public static String MpegLayer = "Obratia.Shared.Audio.Mpeg.Layer";

        public static String Mpeg2AudioType = "Obratia.Shared.Audio.Mpeg2.AudioType";

        public static String Mpeg4ObjectType = "Obratia.Shared.Audio.Mpeg4.ObjectType";

        public static String Mpeg4Transport = "Obratia.Shared.Audio.Mpeg4.Transport";

        public static String WavLoudnessValue = "Obratia.Shared.Audio.Wav.LoudnessValue";

        public static String WavLoudnessRange = "Obratia.Shared.Audio.Wav.LoudnessRange";

        public static String WavMaxTruePeakLevel = "Obratia.Shared.Audio.Wav.MaxTruePeakLevel";

        public static String WavMaxMomentaryLoudness = "Obratia.Shared.Audio.Wav.MaxMomentaryLoudness";

        public static String WavMaxShortTermLoudness = "Obratia.Shared.Audio.Wav.MaxShortTermLoudness";
    }
}
