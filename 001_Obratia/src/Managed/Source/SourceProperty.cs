/*
 * Holds source property names as static strings. Each is a one-time copy of the like-named
 * CSourceProperty constant, made during type initialization.
 */
using Obratia.Dib;

namespace Obratia.Managed.Source
{
    public class SourceProperty
    {
        #region Public Fields

        /// <summary>
        /// The copy stops at the native string's first null character and does not follow later
        /// changes to that native memory.
        /// </summary>
        public unsafe static string Resolution = new string(CSourceProperty.Resolution);
        public unsafe static string BoardIndex = new string(CSourceProperty.BoardIndex);
        public unsafe static string VideoSourceType = new string(CSourceProperty.VideoSourceType);
        public unsafe static string VideoSourceIndex = new string(CSourceProperty.VideoSourceIndex);
        public unsafe static string AudioSourceType = new string(CSourceProperty.AudioSourceType);
        public unsafe static string AudioSourceIndex = new string(CSourceProperty.AudioSourceIndex);
        /// <summary>
        /// The fields are assignable, so a change made by any caller is seen by every later reader.
        /// </summary>
        public unsafe static string AllowSourceOverruns = new string(CSourceProperty.AllowSourceOverruns);
        public unsafe static string AllowReaderOverruns = new string(CSourceProperty.AllowReaderOverruns);
        public unsafe static string AjaFifoSize = new string(CSourceProperty.AjaFifoSize);
        public unsafe static string VideoPlaybackChannelIndex = new string(CSourceProperty.VideoPlaybackChannelIndex);

        #endregion
    }
}
