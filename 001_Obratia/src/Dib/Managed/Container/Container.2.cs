namespace Obratia.Dib.Managed.Container {
    using System;
    public partial class Container : Obratia.Dib.Managed.Media.VariantConverterBase2 {
        /// <summary>
        /// Same as asking for index 0.
        /// </summary>
        public Obratia.Dib.Managed.Media.VideoProperties GetVideoProperties() {
            return GetVideoProperties(0);
        }
        /// <summary>
        ///Format of the container
        /// </summary>
        public enum Format {
            ///AAC Audio %Container
            AAC = 1633772320,
            ///AAF Metadata file %Container
            AAF = 1633773088,
            ///AC-3 Audio %Container
            AC3 = 1633891104,
            ///ASF %Container. Used for WMA and WMV files
            ASF = 1634952736,
            ///AIFF %Container
            AIFF = 1634297446,
            ///AVI %Container
            AVI = 1635150112,
            ///C-890 movie file %Container
            C890 = 1664629040,
            ///Microsoft DirectShow Byte Stream
            DirectShow = 1903326330,
            ///QuickTime DV %Container
            DV = 1684629024,
            ///EDL file %Container.
            EDL = 1701080096,
            ///Flash Video File
            FLV = 1718384160,
            ///Fragmented MPEG-4 %Container
            FragmentedMPEG4 = 1718448180,
            ///General Exchange Format file %Container
            GXF = 1735943712,
            /// <summary>
            /// The value must stay distinct from MXF_IMF, which differs only slightly.
            /// </summary>
            Image = 1768777504,
            ///Index file %Container
            Index = 1768842360,
            ///LambdaCAP file %Container
            LambdaCAP = 1818452336,
            ///LXF file %Container
            LXF = 1819829792,
            ///Manzanita %Container
            Manzanita = 1836741747,
            ///Media Container Cache %Container
            MCC = 1835229984,
            ///MKV %Container
            MKV = 1835759136,
            ///QuickTime MOV %Container
            MOV = 1836021280,
            ///MPEG-1 Audio Stream %Container
            MPEG_AUDIO = 1836083041,
            ///MPEG-1 Video Stream %Container
            MPEG1_VIDEO = 1831958048,
            ///MPEG-1 System Stream %Container
            MPEG1 = 1836082976,
            ///MPEG-2 Video Stream %Container
            MPEG2_VIDEO = 1832023584,
            ///MPEG-2 Program Stream %Container
            MPEG2_PS = 1832022131,
            ///MPEG-2 Transport Stream %Container
            MPEG2_TS = 1832023155,
            ///MPEG-4 Part 2 %Container
            MPEG4 = 1836069920,
            ///MPEG-4 Part 10 %Container
            MPEG4_AVC = 1748121140,
            ///HEVC %Container
            MPEG_HEVC = 1751479907,
            ///AS-02 MXF %Container
            MXF_AS02 = 1634938930,
            ///AS-03 MXF %Container
            MXF_AS03 = 1634938931,
            ///AS-10 MXF %Container
            MXF_AS10 = 1634939184,
            ///AS-11 MXF %Container
            MXF_AS11 = 1634939185,
            ///AS-12 MXF %Container
            MXF_AS12 = 1634939186,
            MXF_IMF = 1768777248,
            ///OP1A MXF %Container
            MXF_OP1A = 1869623649,
            ///DCP MXF %Container
            MXF_DCP = 1684238368,
            ///Internal OP1B MXF %Container
            MXF_OP1B_INT = 1869164898,
            ///External OP1B MXF %Container
            MXF_OP1B_EXT = 1868902754,
            ///OPAtom MXF %Container
            MXF_OPATOM = 1635020653,
            ///SMPTE RDD-25 MXF %Container
            MXF_RD25 = 1919169077,
            ///MXF-ARD-ZDF %Container
            MXF_ARD_ZDF = 1634886688,
            ///QuickTime OMOV %Container
            OPEN_MOV = 1869442934,
            ///PAC Fax File %Container
            PAC = 1885430560,
            ///Petasite %Container
            Petasite = 1885697121,
            ///Panasonic P2 Card %Container
            P2 = 1882333216,
            ///Scenarist CC Data file %Container
            SCC = 1935893280,
            ///Sebastiart Subtitle File %Container
            SSF = 1936942624,
            ///Subtitle file %Container
            SRT = 1936880672,
            ///EBU STL file %Container
            STL = 1937009696,
            ///XML Subtitles
            SubtitleDocument = 1935961955,
            ///DFXP Subtitles
            DFXP = 1684437104,
            ///Simplistic Subtitles
            Simplistic = 1936553075,
            ///BMP picture %Container
            BMP = 1651339296,
            ///OpenEXR image %Container
            OpenExr = 1868920946,
            ///TGA image %Container
            TGA = 1952932128,
            ///Dpx picture %Container
            DPX = 1685092384,
            ///PSD image %Container
            PSD = 1886610464,
            ///TIFF image %Container
            TIFO = 1953064559,
            ///TTML Subtitles
            TTML = 1953787244,
            ///WebVTT Subtitles
            VTT = 1987343392,
            ///WAV %Container
            WAV = 2002875936,
            ///WAV64 %Container
            WAV64 = 2004235828,
            ///YUV video %Container
            YUV = 2037741088,
            ///YUV4MPEG video %Container
            Y4M = 2033478944,
        }
    }
}
