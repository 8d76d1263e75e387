/*
 * Names the video formats the media code works with and gives each one a fixed uint value, so a
 * format can be stored or passed as a plain number and cast back. Unknown is zero, so
 * default(VideoFormat) and any zero-initialized field read as Unknown.
 */
namespace Obratia.Dib.Managed.Media {
    /// <summary>
    /// Because the underlying type is uint, casting a number that matches no member still gives a
    /// VideoFormat, and its ToString prints the bare number. Code that gets values from outside
    /// should check Enum.IsDefined before it relies on a named case.
    /// </summary>
    public enum VideoFormat : uint {
        
        /// <summary>
        /// Zero is kept for Unknown; giving it to another member would change what an uninitialized
        /// VideoFormat means.
        /// </summary>
        Unknown = 0,
        
        /// <summary>
        /// Members carry explicit values rather than positions. Adding or reordering members leaves
        /// every existing value unchanged, but editing a value changes which member a stored or
        /// exchanged number maps to.
        /// </summary>
        AppleVideo = 1919973985,
        
        AppleGraphics = 1936548640,
        
        AppleRLE = 1919706400,
        
        AppleQuickDraw = 1902408311,
        
        AVC = 1635148593,
        
        AVCIntra = 1096172361,
        
        /// <summary>
        /// Variants of one family sit next to each other numerically: AVCIntra50_720p50 is
        /// 1634284913 and AVCIntra50_720p60 is 1634284912, one apart. A slip in the last digit
        /// lands on a sibling member rather than on an undefined value, so these values must be
        /// copied exactly.
        /// </summary>
        AVCIntra50_720p50 = 1634284913,
        
        AVCIntra50_720p60 = 1634284912,
        
        AVCIntra50_1080i60 = 1634284854,
        
        AVCIntra50_1080i50 = 1634284853,
        
        AVCIntra50_1080p30 = 1634284851,
        
        AVCIntra50_1080p25 = 1634284850,
        
        AVCIntra100_720p50 = 1634283889,
        
        AVCIntra100_720p60 = 1634283888,
        
        AVCIntra100_1080i60 = 1634283830,
        
        AVCIntra100_1080i50 = 1634283829,
        
        AVCIntra100_1080p30 = 1634283827,
        
        AVCIntra100_1080p25 = 1634283826,
        
        AVCIntra200_720p50 = 1634284145,
        
        AVCIntra200_720p60 = 1634284144,
        
        AVCIntra200_1080i60 = 1634284086,
        
        AVCIntra200_1080i50 = 1634284085,
        
        AVCIntra200_1080p30 = 1634284083,
        
        AVCIntra200_1080p25 = 1634284082,
        
        AVCIntraVBR = 1634301560,
        
        AvidMJPEG = 1096176238,
        
        AvidDV = 1096180854,
        
        AvidIMX = 1096183152,
        
        AvidAVCI = 1096182126,
        
        DivxMPEG4 = 1146631472,
        
        DNxHD = 1096180846,
        
        DNxHD_8LQ = 1684945004,
        
        DNxHD_8SQ = 1684945011,
        
        DNxHD_8HQ = 1684945000,
        
        DNxHD_8S1 = 1684944945,
        
        DNxHD_10HQ = 1684943152,
        
        DNxHD_444 = 1684943924,
        
        DNxHR = 1096180840,
        
        DVC25 = 1685463072,
        
        DVC25_NTSC = 1685480224,
        
        DVC25_PAL = 1685480304,
        
        DVCPRO25 = 1685483552,
        
        DVCPRO25_NTSC = 1685483630,
        
        DVCPRO25_PAL = 1685483632,
        
        DVCPRO50 = 1685468464,
        
        DVCPRO50_NTSC = 1685468526,
        
        DVCPRO50_PAL = 1685468528,
        
        DVCPRO100 = 1685467424,
        
        DVCPRO100_NTSC = 1685467502,
        
        DVCPRO100_PAL = 1685467504,
        
        DVCPROHD = 1685481521,
        
        DVCPROHD_720p50 = 1685481585,
        
        DVCPROHD_720p60 = 1685481584,
        
        DVCPROHD_1080i60 = 1685481526,
        
        DVCPROHD_1080i50 = 1685481525,
        
        DVCPROHD_720p30 = 1685481524,
        
        DVCPROHD_1080p30 = 1685481523,
        
        DVCPROHD_1080p25 = 1685481522,
        
        DPX = 1146116128,
        
        Epitome = 1701865844,
        
        FlashH263 = 1179407921,
        
        FlashVP6 = 1179407924,
        
        H261 = 1748121137,
        
        H263 = 1748121139,
        
        /// <summary>
        /// H261, H263, H264 and H265 are 1748121137, 1748121139, 1748121140 and 1748121141. No
        /// member has 1748121138, so a cast from that number gives an undefined value.
        /// </summary>
        H264 = 1748121140,

        H265 = 1748121141,
        
        HDV = 1751414304,
        
        HDV_720p30 = 1751414321,
        
        HDV_1080i60 = 1751414322,
        
        HDV_1080i50 = 1751414323,
        
        HDV_720p24 = 1751414324,
        
        HDV_720p25 = 1751414325,
        
        HDV_1080p24 = 1751414326,
        
        HDV_1080p25 = 1751414327,
        
        HDV_1080p30 = 1751414328,
        
        HDV_720p60 = 1751414329,
        
        HDV_720p50 = 1751414369,
        
        HEVC = 1752589105,
        
        IMX = 1836589088,
        
        IMX30_NTSC = 1836594030,
        
        IMX40_NTSC = 1836594286,
        
        IMX50_NTSC = 1836594542,
        
        IMX30_PAL = 1836594032,
        
        IMX40_PAL = 1836594288,
        
        IMX50_PAL = 1836594544,
        
        MicrosoftVideo = 1297307203,
        
        MicrosoftRLE = 1465011269,
        
        MPEG4V1 = 1299199025,
        
        MPEG4V2 = 1299199026,
        
        MPEG4V3 = 1299199027,
        
        MJPEG = 1835692135,
        
        MJPEGA = 1835692129,
        
        MJPEGB = 1835692130,
        
        MJPEG2000 = 1835692082,
        
        MPEG1 = 1836069238,
        
        MPEG2 = 1836069494,
        
        MPEG4 = 1836070006,
        
        MPGV = 1836083062,
        
        PipelineMPEG2 = 2020438066,
        
        PackedRGB_8 = 1380401714,
        
        PackedRGB_12 = 1381380402,
        
        PackedRGB_15 = 1381380405,
        
        PackedRGB_16 = 1381380406,
        
        PackedRGB_24 = 1381380660,
        
        PackedRGB_32 = 1381380914,
        
        PackedRGBA_16 = 1096167734,
        
        PackedRGBA = 1380401729,
        
        PackedBGR = 842285639,
        
        /// <summary>
        /// PackedRGB (24) and PackedARGB (32) are small values, unlike the nine- and ten-digit
        /// values elsewhere. Code that assumes every named format has a large value must still
        /// handle these two.
        /// </summary>
        PackedRGB = 24,
        
        PackedBGRA = 1111970369,
        
        PackedARGB = 32,
        
        PackedRGB_48B = 1647589490,
        
        PackedRGB_48 = 1278490706,
        
        PackedARGB_64 = 1278620737,
        
        PackedARGB_64B = 1647719521,
        
        PackedBGRA_64 = 1093940812,
        
        Packed422UYVY = 1431918169,
        
        Packed422VYUY = 1448695129,
        
        Packed422YUYV = 1498765654,
        
        Packed422YVYU = 1498831189,
        
        Packed211YUYV = 1496461617,
        
        Packed422UYVY_10 = 1983000880,
        
        Packed422UYVY_16 = 1983000886,
        
        Packed444VYU = 1983066168,
        
        Packed444UYVA = 1983131704,
        
        Packed444UYV_10 = 1983131952,
        
        Packed444AYUV_32f = 1916036716,
        
        Packed411UYYVYY = 1496592689,
        
        Packed4444_16L = 875967564,
        
        Planar444YUVA = 1498764865,
        
        Planar444YUV = 1228158004,
        
        Planar444YUV_FS = 1244935220,
        
        Planar444YVU = 1498821172,
        
        Planar440YUV = 1228158000,
        
        Planar440YUV_FS = 1244935216,
        
        Planar422YUV = 1228157490,
        
        Planar422YUV_FS = 1244934706,
        
        Planar422YVU = 1498820918,
        
        Planar422YUVA = 1228157505,
        
        Planar422YUV_10L = 1228030284,
        
        Planar444YUV_12L = 1228161868,
        
        Planar420YUV = 1228157488,
        
        Planar420YUV_FS = 1244934704,
        
        Planar420YVU = 1498820914,
        
        Planar420YUVA = 1228156993,
        
        Planar420YUV_10L = 1227899212,
        
        Planar411YUV = 1228157233,
        
        Planar411YVU = 1496592706,
        
        Planar410YUV = 1228157232,
        
        Planar410YVU = 1498830137,
        
        Biplanar420YUV = 1314271538,
        
        Biplanar420YVU = 1314271793,
        
        Biplanar422YUV = 1314271542,
        
        Biplanar422YVU = 1314272817,
        
        PlanarRGB = 943870035,
        
        ProRes = 1634738208,
        
        ProRes422_SQ = 1634755438,
        
        ProRes422_HQ = 1634755432,
        
        ProRes422_LT = 1634755443,
        
        ProRes422_Proxy = 1634755439,
        
        ProRes4444 = 1634743400,
        
        ProRes4444_XQ = 1634743416,
        
        PhotoshopDocument = 779121508,
        
        RGB = 1380401696,
        
        Targa = 779380577,
        
        VC1 = 1465271089,
        
        VP3 = 1448096544,
        
        VP5 = 1448097056,
        
        VP6 = 1448097328,
        
        VP6A = 1448097345,
        
        VP8 = 1448097840,
        
        VP9 = 1448098096,
        
        WMV1 = 1464686129,
        
        WMV2 = 1464686130,
        
        WMV3 = 1464686131,
        
        WMVA = 1464686145,
        
        WMVP = 1464686160,
        
        WMVPV2 = 1465274418,
        
        XDCAM = 2019827744,
        
        XDCAM_HD_720p30 = 2019849777,
        
        XDCAM_HD_1080i60 = 2019849778,
        
        XDCAM_HD_1080i50 = 2019849779,
        
        XDCAM_HD_720p24 = 2019849780,
        
        XDCAM_HD_720p25 = 2019849781,
        
        XDCAM_HD_1080p24 = 2019849782,
        
        XDCAM_HD_1080p25 = 2019849783,
        
        XDCAM_HD_1080p30 = 2019849784,
        
        XDCAM_HD_720p60 = 2019849785,
        
        XDCAM_HD_720p50 = 2019849825,
        
        XDCAM_EX_1080i60 = 2019849826,
        
        XDCAM_EX_1080i50 = 2019849827,
        
        XDCAM_EX_1080p24 = 2019849828,
        
        XDCAM_EX_1080p25 = 2019849829,
        
        XDCAM_EX_1080p30 = 2019849830,
        
        XDCAM_HD422_720p24 = 2019833140,
        
        XDCAM_HD422_720p25 = 2019833141,
        
        XDCAM_HD422_720p60 = 2019833145,
        
        XDCAM_HD422_720p50 = 2019833185,
        
        XDCAM_HD422_1080i60 = 2019833186,
        
        XDCAM_HD422_1080i50 = 2019833187,
        
        XDCAM_HD422_1080p24 = 2019833188,
        
        XDCAM_HD422_1080p25 = 2019833189,
        
        XDCAM_HD422_1080p30 = 2019833190,
        
        XDCAM_HD_540p = 2019846244,
        
        XDCAM_HD422_540p = 2019846194,
        
        XvidMPEG4 = 2021026148,
        
        YUV = 1498764832,

        Normalized = 1852797549,
        
        /// <summary>
        /// Normalized420 (1848914480) and Normalized422 (1848914482) are two apart, with no member
        /// between them.
        /// </summary>
        Normalized420 = 1848914480,
        
        Normalized422 = 1848914482,
    }
}
