/*
 * Publishes audio property names as static strings. Each is copied from its CAudioProperty native
 * constant when the class is first initialized.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
    public class AudioProperty
    {
        #region Public Fields

        /// <summary>
        /// The copies run in declaration order. A throwing read leaves the class unusable, and
        /// every later field access raises TypeInitializationException.
        /// </summary>
        public unsafe static string LpcmTransport = new string(CAudioProperty.LpcmTransport);
        public unsafe static string MpegLayer = new string(CAudioProperty.MpegLayer);
        public unsafe static string Mpeg2AudioType = new string(CAudioProperty.Mpeg2AudioType);
        public unsafe static string Mpeg4ObjectType = new string(CAudioProperty.Mpeg4ObjectType);
        public unsafe static string Mpeg4Transport = new string(CAudioProperty.Mpeg4Transport);
        /// <summary>
        /// Because the strings are managed copies, == compares them by text. A key with the same
        /// characters built elsewhere is therefore equal.
        /// </summary>
        public unsafe static string WavLoudnessValue = new string(CAudioProperty.WavLoudnessValue);
        public unsafe static string WavLoudnessRange = new string(CAudioProperty.WavLoudnessRange);
        public unsafe static string WavMaxTruePeakLevel = new string(CAudioProperty.WavMaxTruePeakLevel);
        public unsafe static string WavMaxMomentaryLoudness = new string(CAudioProperty.WavMaxMomentaryLoudness);
        public unsafe static string WavMaxShortTermLoudness = new string(CAudioProperty.WavMaxShortTermLoudness);

        #endregion
    }
}
