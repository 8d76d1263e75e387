/*
 * Declares the numeric codes and opaque fixed-size types that the media, package, source and
 * webcam-framework namespaces use. The enums give each video format, range type, protection system
 * and source type a fixed number, so any code that stores or exchanges these values depends on the
 * numbers, not the names. The structs carry no usable managed members: each holds one private long
 * and gets its real byte size from its StructLayout attribute, reserving space that only native
 * code interprets. The delegate fixes the signature of a per-frame webcam callback that receives a
 * raw frame pointer.
 */
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Package;
using Obratia.Dib.Managed.Source;
using Obratia.Dib.Managed.WebCamFramework;
using Obratia.Dib.WFL;

namespace Obratia.Dib.Managed.Media {
    /// <summary>
    /// Each member is a fixed 32-bit unsigned value, and changing one changes what every stored or
    /// exchanged value maps to. Casting a uint that matches no member still succeeds and yields an
    /// unnamed value. For example, (VideoFormat)1 is neither Unknown nor any other member, and
    /// Enum.IsDefined returns false for it, so a switch over formats needs a default branch.
    /// </summary>
    public enum VideoFormat : uint {
        /// <summary>
        /// Zero is also default(VideoFormat), so a field that was never assigned reads as Unknown.
        /// Every other member is nonzero, so comparing against Unknown is how to tell that no
        /// format was set.
        /// </summary>
        Unknown             = 0x00000000,
        AppleVideo          = 0x72707A61,
        AppleGraphics       = 0x736D6320,
        AppleRLE            = 0x726C6520,
        AppleQuickDraw      = 0x71647277,
        AVC                 = 0X61766331,
        AVCIntra            = 0x41564349,
        AVCIntra50_720p50   = 0X61693571,
        AVCIntra50_720p60   = 0x61693570,
        AVCIntra50_1080i60  = 0X61693536,
        AVCIntra50_1080i50  = 0x61693535,
        AVCIntra50_1080p30  = 0X61693533,
        AVCIntra50_1080p25  = 0X61693532,
        AVCIntra100_720p50  = 0X61693171,
        AVCIntra100_720p60  = 0X61693170,
        AVCIntra100_1080i60 = 0X61693136,
        AVCIntra100_1080i50 = 0X61693135,
        AVCIntra100_1080p30 = 0X61693133,
        AVCIntra100_1080p25 = 0X61693132,
        AVCIntra200_720p50  = 0X61693271,
        AVCIntra200_720p60  = 0X61693270,
        AVCIntra200_1080i60 = 0X61693236,
        AVCIntra200_1080i50 = 0X61693235,
        AVCIntra200_1080p30 = 0X61693233,
        AVCIntra200_1080p25 = 0X61693232,
        AVCIntraVBR         = 0X61697678,
        AvidMJPEG           = 0X4156526E,
        AvidDV              = 0X41566476,
        AvidIMX             = 0X41566D70,
        AvidAVCI            = 0x4156696E,
        DivxMPEG4           = 0X44583530,
        DNxHD               = 0X4156646E,
        DNxHD_8LQ           = 0X646E386C,
        DNxHD_8SQ           = 0X646E3873,
        DNxHD_8HQ           = 0X646E3868,
        DNxHD_8S1           = 0X646E3831,
        DNxHD_10HQ          = 0X646E3130,
        DNxHD_444           = 0X646E3434,
        DNxHR               = 0X41566468,
        DVC25               = 0X64762020,
        DVC25_NTSC          = 0X64766320,
        DVC25_PAL           = 0X64766370,
        DVCPRO25            = 0X64767020,
        DVCPRO25_NTSC       = 0X6476706E,
        DVCPRO25_PAL        = 0X64767070,
        DVCPRO50            = 0X64763530,
        DVCPRO50_NTSC       = 0X6476356E,
        DVCPRO50_PAL        = 0X64763570,
        DVCPRO100           = 0X64763120,
        DVCPRO100_NTSC      = 0X6476316E,
        DVCPRO100_PAL       = 0X64763170,
        DVCPROHD            = 0X64766831,
        DVCPROHD_720p50     = 0X64766871,
        DVCPROHD_720p60     = 0X64766870,
        DVCPROHD_1080i60    = 0X64766836,
        DVCPROHD_1080i50    = 0X64766835,
        DVCPROHD_720p30     = 0X64766834,
        DVCPROHD_1080p30    = 0X64766833,
        DVCPROHD_1080p25    = 0X64766832,
        DPX                 = 0X44505820,
        Epitome             = 0X65706974,
        FlashH263           = 0X464C5631,
        FlashVP6            = 0X464C5634,
        H261                = 0X68323631,
        H263                = 0X68323633,
        H264                = 0X68323634,
        H265                = 0X68323635,
        HDV                 = 0X68647620,
        HDV_720p30          = 0X68647631,
        HDV_1080i60         = 0X68647632,
        HDV_1080i50         = 0X68647633,
        HDV_720p24          = 0X68647634,
        HDV_720p25          = 0X68647635,
        HDV_1080p24         = 0X68647636,
        HDV_1080p25         = 0X68647637,
        HDV_1080p30         = 0X68647638,
        HDV_720p60          = 0X68647639,
        HDV_720p50          = 0X68647661,
        HEVC                = 0X68766331,
        IMX                 = 0X6D782020,
        IMX30_NTSC          = 0X6D78336E,
        IMX40_NTSC          = 0X6D78346E,
        IMX50_NTSC          = 0X6D78356E,
        IMX30_PAL           = 0X6D783370,
        IMX40_PAL           = 0X6D783470,
        IMX50_PAL           = 0X6D783570,
        MicrosoftVideo      = 0X4D535643,
        MicrosoftRLE        = 0X57524C45,
        MPEG4V1             = 0X4D703431,
        MPEG4V2             = 0X4D703432,
        MPEG4V3             = 0X4D703433,
        MJPEG               = 0X6D6A7067,
        MJPEGA              = 0X6D6A7061,
        MJPEGB              = 0X6D6A7062,
        MJPEG2000           = 0X6D6A7032,
        MPEG1               = 0X6D703176,
        MPEG2               = 0X6D703276,
        MPEG4               = 0X6D703476,
        MPGV                = 0X6D706776,
        PipelineMPEG2       = 0X786D7032,
        PackedRGB_8         = 0X52474232,
        PackedRGB_12        = 0X52563132,
        PackedRGB_15        = 0X52563135,
        PackedRGB_16        = 0X52563136,
        PackedRGB_24        = 0X52563234,
        PackedRGB_32        = 0X52563332,
        PackedRGBA_16       = 0X41563136,
        PackedRGBA          = 0X52474241,
        PackedBGR           = 0X32344247,
        PackedRGB           = 0X00000018,
        PackedBGRA          = 0X42475241,
        PackedARGB          = 0X00000020,
        PackedRGB_48B       = 0X62343872,
        PackedARGB_64       = 0X4C363441,
        PackedARGB_64B      = 0X62363461,
        PackedBGRA_64       = 0X4134364C,
        Packed422UYVY       = 0X55595659,
        Packed422VYUY       = 0X56595559,
        Packed422YUYV       = 0X59555956,
        Packed422YVYU       = 0X59565955,
        Packed211YUYV       = 0X59323131,
        Packed422UYVY_10    = 0X76323130,
        Packed422UYVY_16    = 0X76323136,
        Packed444VYU        = 0X76333038,
        Packed444UYVA       = 0X76343038,
        Packed444UYV_10     = 0X76343130,
        Packed444AYUV_32f   = 0X7234666C,
        Packed411UYYVYY     = 0X59343131,
        Planar444YUVA       = 0X59555641,
        Planar444YUV        = 0X49343434,
        Planar444YUV_FS     = 0X4A343434,
        Planar444YVU        = 0X59563234,
        Planar440YUV        = 0X49343430,
        Planar440YUV_FS     = 0X4A343430,
        Planar422YUV        = 0X49343232,
        Planar422YUV_FS     = 0X4A343232,
        Planar422YVU        = 0X59563136,
        Planar422YUVA       = 0X49343241,
        Planar422YUV_10L    = 0X4932414C,
        Planar444YUV_12L    = 0X4934434C,
        Planar420YUV        = 0X49343230,
        Planar420YUV_FS     = 0X4A343230,
        Planar420YVU        = 0X59563132,
        Planar420YUVA       = 0X49343041,
        Planar420YUV_10L    = 0X4930414C,
        Planar411YUV        = 0X49343131,
        Planar411YVU        = 0X59343142,
        Planar410YUV        = 0X49343130,
        Planar410YVU        = 0X59565539,
        Biplanar420YUV      = 0X4E563132,
        Biplanar420YVU      = 0X4E563231,
        Biplanar422YUV      = 0X4E563136,
        Biplanar422YVU      = 0X4E563631,
        PlanarRGB           = 0X38425053,
        ProRes              = 0X61702020,
        ProRes422_SQ        = 0X6170636E,
        ProRes422_HQ        = 0X61706368,
        ProRes422_LT        = 0X61706373,
        ProRes422_Proxy     = 0X6170636F,
        ProRes4444          = 0X61703468,
        PhotoshopDocument   = 0X2E707364,
        RGB                 = 0x52474220,
        Targa               = 0x2E746761,
        VC1                 = 0X57564331,
        VP3                 = 0X56503320,
        VP5                 = 0X56503520,
        VP6                 = 0X56503630,
        VP6A                = 0X56503641,
        VP8                 = 0X56503830,
        VP9                 = 0X56503930,
        WMV1                = 0X574D5631,
        WMV2                = 0X574D5632,
        WMV3                = 0X574D5633,
        WMVA                = 0X574D5641,
        WMVP                = 0X574D5650,
        WMVPV2              = 0X57565032,
        XDCAM               = 0X78642020,
        XDCAM_HD_720p30     = 0X78647631,
        XDCAM_HD_1080i60    = 0X78647632,
        XDCAM_HD_1080i50    = 0X78647633,
        XDCAM_HD_720p24     = 0X78647634,
        XDCAM_HD_720p25     = 0X78647635,
        XDCAM_HD_1080p24    = 0X78647636,
        XDCAM_HD_1080p25    = 0X78647637,
        XDCAM_HD_1080p30    = 0X78647638,
        XDCAM_HD_720p60     = 0X78647639,
        XDCAM_HD_720p50     = 0X78647661,
        XDCAM_EX_1080i60    = 0X78647662,
        XDCAM_EX_1080i50    = 0X78647663,
        XDCAM_EX_1080p24    = 0X78647664,
        XDCAM_EX_1080p25    = 0X78647665,
        XDCAM_EX_1080p30    = 0X78647666,
        XDCAM_HD422_720p24  = 0X78643534,
        XDCAM_HD422_720p25  = 0X78643535,
        XDCAM_HD422_720p60  = 0X78643539,
        XDCAM_HD422_720p50  = 0X78643561,
        XDCAM_HD422_1080i60 = 0X78643562,
        XDCAM_HD422_1080i50 = 0X78643563,
        XDCAM_HD422_1080p24 = 0X78643564,
        XDCAM_HD422_1080p25 = 0X78643565,
        XDCAM_HD422_1080p30 = 0X78643566,
        XDCAM_HD_540p       = 0X78646864,
        XDCAM_HD422_540p    = 0X78646832,
        XvidMPEG4           = 0X78766964,
        YUV                 = 0x59555620,
        Normalized          = 0X6E6F726D,
        Normalized420       = 0X6E343230,
        Normalized422       = 0X6E343232,
    };
    /// <summary>
    /// Members take the implicit values 0, 1 and 2 in declaration order, so inserting or reordering
    /// a member renumbers the ones after it. Unspecified comes first, so it is also the default
    /// value.
    /// </summary>
    public enum VideoRangeType {
        Unspecified,
        Studio,
        Full
    };
}

namespace Obratia.Dib.Managed.Package {
    /// <summary>
    /// Size=72 makes the struct 72 bytes although its only declared field takes 8. The rest is
    /// reserved so that copies and sizeof cover the full native size. Sequential layout keeps the
    /// field at offset 0. Size must stay equal to the native object's size, or managed copies will
    /// carry the wrong number of bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=72)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CExternalPackageContext {
        /// <summary>
        /// The field is private and never read in this file. It only anchors the start of the
        /// reserved block, so the struct should be treated as opaque storage.
        /// </summary>
        private long context;
    };

     /// <summary>
     /// Derives from EncryptionVariantBase, and in this file it adds only the nested
     /// ProtectionSystem enum.
     /// </summary>
     public class PackageEncryption : EncryptionVariantBase {
        /// <summary>
        /// Every member has an explicit nonzero value, so default(ProtectionSystem), which is 0,
        /// has no name and matches no protection system. Code that reads an unset value must handle
        /// that case itself.
        /// </summary>
        public enum ProtectionSystem {
            WideVine   = 0X76696E65,
            PlayReady  = 0X706C6179,
            Gpac       = 0X67706163,
            ClearKey   = 0X636C726B,
        };
    };
}

namespace Obratia.Dib.Managed.Source {
    /// <summary>
    /// Derives from SourceVariantConverter, and in this file it adds only the nested Type enum.
    /// </summary>
    public class Source : SourceVariantConverter {
        /// <summary>
        /// Inside Source, the name Type refers to this enum and not System.Type, so code in this
        /// class that needs the reflection type must write System.Type. As with ProtectionSystem,
        /// no member is 0, so default(Source.Type) matches no source type.
        /// </summary>
        public enum Type {
            AJA              = 0X616A6120,
            SLATE            = 0X736C7420,
            CONTAINER        = 0X636F6E74,
            MEMMAPPED        = 0X6D6D6170,
            NETWORK_M2TS     = 0X6D6E7473,
            NETWORK_RTMP     = 0X72746D70,
            NETWORK_RTP      = 0X72747020
        }
    };
}

namespace Obratia.Dib.Managed.WebCamFramework {
    /// <summary>
    /// The raw CRtpFrame pointer makes this delegate unsafe: it can only be declared, created and
    /// invoked in an unsafe context. The frameType argument tells the handler what kind of frame it
    /// receives. The returned Result is the handler's status for that frame, and being internal
    /// keeps the pointer-taking signature out of the public surface.
    /// </summary>
    internal unsafe delegate Result WebCamFrameDelegate(WebCamFrameType frameType, CRtpFrame* frame);
};

namespace std {
    /// <summary>
    /// The namespace and type names are those of C++ standard library exception classes, and
    /// NativeCppClass marks the struct as standing for a native C++ class. Size=24 reserves 24
    /// bytes although only 8 are declared, so managed code can hold or copy the object without
    /// seeing its members.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct bad_alloc {
        /// <summary>
        /// Private and unread here, the field only anchors the reserved block at offset 0. As with
        /// the other opaque structs, the Size value is what matters.
        /// </summary>
        private long data;
    };

    /// <summary>
    /// Same opaque 24-byte form as bad_alloc, with one private long. It exists so that signatures
    /// can name the type, not so that managed code can inspect it.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct bad_cast {
        private long data;
    };

    /// <summary>
    /// Same opaque 24-byte form as the other two. Its Size must match the native object, like
    /// theirs, for copies to stay whole.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct exception {
        private long data;
    };

};
