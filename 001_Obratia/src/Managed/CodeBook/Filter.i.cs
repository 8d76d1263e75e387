using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class Filter
{
unsafe public Obratia.Managed.Media.GraphicsContext GraphicsContext
{
    get
    {
        // A null native context maps to a null managed value rather than an empty wrapper.
        CGraphicsContext* context = Marshal.FilterGetGraphicsContext(@object);

        if (context == null)
        {
            return null;
        }

        return new Obratia.Managed.Media.GraphicsContext(context);
    }
    set
    {
        // Setting null throws NullReferenceException here, because value.Pointer is read before
        // the native call.
        Marshal.FilterSetGraphicsContext(@object, value.Pointer);
    }
}

/// <summary>
/// Each value is a four-character code packed big-endian into an int; for example 'h264' is 0x68
/// 0x32 0x36 0x34, giving 0x68323634. Create methods cast these to uint and pass them to the native
/// factory.
/// </summary>
public enum Type {
    AudioFormatConverter        = 0x61666320,   // 'afc '   Audio Format Converter
    SampleRateConverter         = 0x61737263,   // 'asrc'   Sample Rate Converter
    MixConverter                = 0x616D6320,   // 'amc '   Mix Converter
    InsertConverter             = 0x61696320,   // 'aic '   Insert Converter
    OverlayConverter            = 0x616F6320,   // 'aoc '   Overlay Converter
    FadeConverter               = 0x61666163,   // 'afac'   Fade Converter
    NielsenWaterMarkConverter   = 0x6E776D63,   // 'nwmc'   Nielsen Water Mark Converter
    AplFanInConverter           = 0x61666963,   // 'afic'   Aggregate/Preserve/Transfer/Fan-in Converter
    MergeFanInConverter         = 0x6D666963,   // 'mfic'   Merge Fan-in Converter
    DeinterleaveConverter       = 0x61646320,   // 'adc '   Audio Deinterleave Converter
    /// <summary>
    /// Decompressor codes use upper case and the matching compressor codes lower case, as with
    /// 'MP4A' here and 'mp4a' further down, so the two differ only in case.
    /// </summary>
    AacDecompressor             = 0x4D503441,   // 'MP4A'   AAC Decompressor
    Ac3Decompressor             = 0x41433320,   // 'AC3 '   Ac-3 Decompressor
    Ec3Decompressor             = 0x45433320,   // 'EC3 '   Dolby E-AC3 Decompressor
    AppleLosslessDecompressor   = 0x414C4143,   // 'ALAC'   Apple Lossless Decompressor
    MainConceptMpegDecompressor = 0x4D504741,   // 'MPGA'   MainConcept MPEG Audio Decompressor
    Mp3Decompressor             = 0x4D503320,   // 'MP3 '   MP3 Decompressor
    Smpte302Decompressor        = 0x3330324D,   // '302M'   SMPTE 302 Decompressor
    Smpte331Decompressor        = 0x3333314D,   // '331M'   SMPTE 331 Decompressor
    DolbyEDecompressor          = 0x444C4245,   // 'DLBE'   SMPTE 338 FMC packetized audio decompressor
    WmvDecompressor             = 0x574D5620,   // 'WMV '   WMV Audio Decompressor
    AacCompressor               = 0x6D703461,   // 'mp4a'   AAC and HE-AAC Compressor
    AppleLosslessCompressor     = 0x616C6163,   // 'alac'   Apple Lossless Compressor
    DolbyECompressor            = 0x646C6265,   // 'dlbe'   SMPTE 338 FMC packetized audio compressor
    Ec3Compressor               = 0x65633320,   // 'ec3 '   Dolby E-AC3 Compressor
    MainConceptAacCompressor    = 0x6D636163,   // 'mcac'   MainConcept AAC Compressor
    MainConceptLayer2Compressor = 0x6D633261,   // 'mc2a'   MainConcept Layer 2 Compressor
    WmvCompressor               = 0x776D7620,   // 'wmv '   WMV Audio Compressor
    EBUR128Analyzer             = 0x61616562,   // 'aaeb'   EBU R 128 Loudness Analyzer
    NielsenWatermarkAnalyzer    = 0x616E776C,   // 'anwl'   Nielsen Watermark Analyzer
    SilenceDetectionAnalyzer    = 0x61617364,   // 'aasd'   Silence Detection Analyzer
    DolbyEDetectionAnalyzer     = 0x646C6279,   // 'dlby'   Dolby E Detection Analyzer
    AudioPsnrAnalyzer           = 0x6170736E,   // 'apsn'   Audio PSNR Analyzer
    AudioOffsetAnalyzer         = 0x616F6666,   // 'aoff'   Audio Offset Analyzer
    AppleProResCompressor       = 0x61707072,   // 'appr'   Apple ProRes Compressor
    AvidDNxHDCompressor         = 0x61646E68,   // 'adnh'   Avid DNxHD Compressor
    NvidiaCompressor            = 0x6E76656E,   // 'nven'   Nvidia Compressor
    H264Compressor              = 0x68323634,   // 'h264'   H.264 Compressor
    H264FanOutCompressor        = 0x68363466,   // 'h64f'   H.264 Fan Out Compressor
    H262Compressor              = 0x68323632,   // 'h262'   H.262 Compressor
    H265Compressor              = 0x68323635,   // 'h265'   H.265 Compressor
    Jpeg2000Compressor          = 0x6A70326B,   // 'jp2k'   JPEG 2000 Compressor
    MainConceptDvCompressor     = 0x6D636476,   // 'mcdv'   MainConcept DV Compressor
    MainConceptH264Compressor   = 0x6D633634,   // 'mc64'   MainConcept H.264 Compressor
    MainConceptMpeg2Compressor  = 0x6D636D32,   // 'mcm2'   MainConcept MPEG-2 Compressor
    MplConverter                = 0x6D706C6D,   // 'mplm'   Metadata Placement Converter
    SubtitleAttacher            = 0x7375626D,   // 'subm'   Subtitle Attacher
    TimeCodeBitmapConverter     = 0x7463626D,   // 'tcbm'   Timecode Bitmap Converter
    CaptionBitmapConverter      = 0x6363626D,   // 'ccbm'   Caption Bitmap Converter
    /// <summary>
    /// Codes ending in a space, such as 'vcc ', still occupy four bytes, with the space encoded as
    /// 0x20.
    /// </summary>
    CombineConverter            = 0x76636320,   // 'vcc '   beta 3 VideoMix Converter
    ResizeConverter             = 0x76726320,   // 'vrc '   beta 3 VideoResize Converter
    VplConverter                = 0x76706C63,   // 'vplc'   beta 3 Video Processing Library
    VideoFormatConverter        = 0x76666320,   // 'vfc '   beta 3 Video Pxel Type Converter
    DeinterlacerConverter       = 0x76646963,   // 'vdic'   beta 3 VideoDeinterlacer Converter
    CaptionAnalyzer             = 0x6363616E,   // 'ccan'   Caption Analyzer
    CiemAnalyzer                = 0x6369616E,   // 'cian'   CIEM Analyzer
    BlackDetectionAnalyzer      = 0x6264616E,   // 'bdan'   Black Detection Alalyzer
    CurtainDetectionAnalyzer    = 0x6364616E,   // 'cdan'   Curtain Detection Alalyzer
    InterlacingDetectionAnalyzer= 0x6964616E,   // 'idan'   Interlacing Detection Alalyzer
    LetterboxDetectionAnalyzer  = 0x6C64616E,   // 'ldan'   Letterbox Detection Alalyzer
    LevelGamutAnalyzer          = 0x6C67616E,   // 'lgan'   Level Gamut Analyzer
    MacroblockDetectionAnalyzer = 0x6D64616E,   // 'mdan'   Macroblock Detection Alalyzer
    PsnrAnalyzer                = 0x70736E72,   // 'psnr'   PSNR Analize
    QualityIndexAnalyzer        = 0x7169616E,   // 'qian'   QualityIndex Analyzer
    SlateDetectionAnalyzer      = 0x736C6174,   // 'slat'   Slate Dtecion Analyzer
    SsimAnalyzer                = 0x7373696D,   // 'ssim'   SSIM Analyzer
    TelecineDetectionAnalyzer   = 0x7464616E,   // 'tdan'   Telecine Detection Analyzer
    TelecineCadenceAnalyzer     = 0x7463616E,   // 'tcan'   Telecine Cadence Analyzer
    ColorLevelsAnalyzer         = 0x636C6576,   // 'clev'   Color Levels Analyzer
    SubtitleConverter           = 0x73756263,   // 'subc'   Subtitle Converter
    AnimationDecompressor       = 0x414E494D,   // 'ANIM'   Animation Decompressor
    AppleProResDecompressor     = 0x41505052,   // 'APPR'   Apple ProRes Decompressor
    AvidDNxHDDecompressor       = 0x41444E48,   // 'ADNH'   Avid DNxHD Decompressor
    QuickSyncDecompressor       = 0x51534E43,   // 'QSNC'   Quick Sync Decompressor
    H265Decompressor            = 0x54323635,   // 'T265'   H.265 Decompressor
    H264Decompressor            = 0x4D433634,   // 'MC64'   H.264 Decompressor
    MainConceptMpeg2Decompressor= 0x4D434D32,   // 'MCM2'   MainConcept MPEG-2 Video Decompressor
    DvcSDDecompressor           = 0x44565344,   // 'DVSD'
    DvcProHDDecompressor        = 0x44564844,   // 'DVHD'
    JpegDecompressor            = 0x4A504547,   // 'JPEG'   JPEG Decompressor
    Jpeg2000Decompressor        = 0x4B4D4A50,   // 'KMJP'   JPEG 2000 Decompressor
    /// <summary>
    /// The value sits on the next line only for layout; it is still 'MFV ' with a trailing space.
    /// </summary>
    MediaFoundationVideoDecompressor
                                = 0x4D465620,   // 'MFV '   Media Foundation Video Decompressor
    Mpeg4Part2Decompressor      = 0x4D434D34,   // 'MCM4'   Mpeg 4 Part 2 Decompressor
    DpxDecompressor             = 0x44505820,   // 'DPX '   DPX Decompressor
    PngDecompressor             = 0x504E4720,   // 'PNG '   PNG Decompressor
    PsdDecompressor             = 0x50534420,   // 'PSD '   Adobe PSD Decompressor
    TargaDecompressor           = 0x54524741,   // 'TRGA'   Targa Decompressor
};
}
}
