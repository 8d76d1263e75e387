/*
 * Holds three media property names copied once from CMediaProperty. Mpeg2TransportStreamPid reads
 * the same constant as ContainerProperty.Mpeg2TransportStreamPid, so the two fields hold equal
 * text.
 */
using Obratia.Dib;

namespace Obratia.Managed.Media
{
    public class MediaProperty
    {
        #region Public Fields
        
        public unsafe static string Duration = new string(CMediaProperty.Duration);
        public unsafe static string Mpeg2FormatIdentifier = new string(CMediaProperty.Mpeg2FormatIdentifier);
        public unsafe static string Mpeg2TransportStreamPid = new string(CMediaProperty.Mpeg2TransportStreamPid);
        
        #endregion
    }
}
