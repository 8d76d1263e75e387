/*
 * Extends Media.Container with a Format enum of fixed integer codes and a Context property that
 * wraps the native container's context.
 */
using Obratia.Dib;

namespace Obratia.Managed.Container
{
    public class Container : Media.Container
    {
        #region Public Types

        /// <summary>
        /// Every member has an explicit value, so adding, removing or reordering members leaves the
        /// other members' numbers unchanged. An int that matches none of these values still casts
        /// to a Format without any error.
        /// </summary>
        public enum Format
        {
            AAC = 1633772320,
            AAF = 1633773088,
            AC3 = 1633891104,
            ASF = 1634952736,
            AIFF = 1634297446,
            AVI = 1635150112,
            DirectShow = 1903326330,
            DV = 1684629024,
            EDL = 1701080096,
            FLV = 1718384160,
            FragmentedMPEG4 = 1718448180,
            GXF = 1735943712,
            LXF = 1819829792,
            Manzanita = 1836741747,
            MKV = 1835759136,
            MOV = 1836021280,
            MPEG_AUDIO = 1836083041,
            MPEG1_VIDEO = 1831958048,
            MPEG1 = 1836082976,
            MPEG2_VIDEO = 1832023584,
            MPEG2_PS = 1832022131,
            MPEG2_TS = 1832023155,
            MPEG4 = 1836069920,
            MPEG4_AVC = 1748121140,
            MPEG_HEVC = 1751479907,
            MXF_AS02 = 1634938930,
            MXF_AS03 = 1634938931,
            MXF_AS11 = 1634939185,
            MXF_AS12 = 1634939186,
            MXF_IMF = 1768777248,
            MXF_OP1A = 1869623649,
            MXF_OP1B_INT = 1869164898,
            MXF_OP1B_EXT = 1868902754,
            MXF_OPATOM = 1635020653,
            Petasite = 1885697121,
            SCC = 1935893280,
            DFXP = 1684437104,
            Simplistic = 1936553075,
            TIFO = 1953064559,
            WAV = 2002875936,
            WAV64 = 2004235828,
            YUV = 2037741088,
            Y4M = 2033478944,
        }

        #endregion

        #region Public Properties

        public unsafe ContainerContext Context
        {
            // Each read calls CContainer_GetContext on _object and allocates a fresh wrapper. Two
            // reads therefore give distinct ContainerContext objects even when the native pointer
            // is the same.
            get { return new ContainerContext(CContainer_GetContext(_object)); }
        }

        #endregion
    }
}
