/*
 * Lists the filter kinds that MediaFilter.Create accepts and keeps an older blocking wait that the
 * media filters build on. Each Type member carries the numeric identifier the native engine
 * expects, and Create passes it through unchanged as a uint. The obsolete WaitForSample checks
 * output index 0 of the native filter and blocks on the engine's untimed wait until that output
 * reports ready.
 */
using System;
using static Obratia.Dib.NativeMethods;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.CodeBook
{
  /// <summary>
  /// Filter is the base class for all filters.
  /// </summary>
  /// <remarks>A filter can either have a single input or multiple inputs and a single output
  /// or multiple outputs.  All inputs must be supplied at Media Objects in the order required by
  /// the specific filter. The same goes for outputs.</remarks>
  public partial class Filter : VariantConverter5
  {
    public unsafe Filter (CMediaFilter* @object) : base (@object)
    {
    }

    public Filter ()
    {
    }

    #region Type
    /// <summary>
    /// Types of Filters
    /// </summary>
    public enum Type : int
    {
      /// <summary>
      /// These values are the identifiers handed to the engine, so changing one changes which
      /// native filter Create asks for. All are positive and below int.MaxValue, so the uint cast
      /// in Create keeps them as they are; for example H264Compressor stays 1748121140.
      /// </summary>
      AudioFormatConverter = 1634100000,
      SampleRateConverter = 1634955875,
      AudioChannelMapConverter = 1633906019,
      AudioTrimConverter = 1635021411,
      AudioFadeConverter = 1717658725,
      AudioCompositionConverter = 1633903392,
      MixConverter = 1634558752,
      InsertConverter = 1634296608,
      OverlayConverter = 1634689824,
      CrossFadeConverter = 1667653987,
      FadeConverter = 1717658400,
      NielsenWaterMarkConverter = 1853320547,
      NexGuardAudioWatermarkConverter = 1851881315,
      KantarWaterMarkConverter = 1802988899,
      AplFanInConverter = 1634101603,
      MergeFanInConverter = 1835428195,
      DeinterleaveConverter = 1633968928,
      PreviewConverter = 1634755360,
      AacDecompressor = 1297101889,
      Ac3Decompressor = 1094923040,
      Ec3Decompressor = 1162031904,
      AppleLosslessDecompressor = 1095516483,
      MainConceptAacDecompressor = 1296253251,
      MainConceptMpegDecompressor = 1297106753,
      Mp3Decompressor = 1297101600,
      Smpte302Decompressor = 858796621,
      Smpte331Decompressor = 858992973,
      DolbyEDecompressor = 1145848389,
      Smpte337Ac3Decompressor = 1396785971,
      WmvDecompressor = 1464686112,
      EpitomeDecompressor = 1162889556,
      AacCompressor = 1836069985,
      AppleLosslessCompressor = 1634492771,
      DolbyECompressor = 1684824677,
      Ec3Compressor = 1700999968,
      MainConceptAacCompressor = 1835229539,
      MainConceptLayer2Compressor = 1835217505,
      WmvCompressor = 2003662368,
      /// <summary>
      /// Analyzers, converters and codecs all go through the same Create path, and the enum does
      /// not mark media kind, so the wrapper Create returns is a plain MediaFilter for every
      /// member.
      /// </summary>
      EBUR128Analyzer = 1633772898,
      NielsenWatermarkAnalyzer = 1634629484,
      SilenceDetectionAnalyzer = 1633776484,
      DolbyEDetectionAnalyzer = 1684824697,
      AudioPsnrAnalyzer = 1634759534,
      AudioPeakLimiterAnalyzer = 1886088301,
      AudioOffsetAnalyzer = 1634690662,
      AppleProResCompressor = 1634758770,
      AvidDNxHDCompressor = 1633971816,
      CineFormCompressor = 1667655780,
      ComprimatoJpeg2000Compressor = 1667904107,
      NvidiaCompressor = 1853252974,
      EpitomeCompressor = 1701865844,
      H264Compressor = 1748121140,
      H264FanOutCompressor = 1748382822,
      H262Compressor = 1748121138,
      H265Compressor = 1748121141,
      AjaH265Compressor = 1634361632,
      Jpeg2000Compressor = 1785737835,
      MainConceptDvCompressor = 1835230326,
      MainConceptH264Compressor = 1835218484,
      MainConceptMpeg2Compressor = 1835232562,
      XavcCompressor = 2019653219,
      MplConverter = 1836084333,
      SubtitleAttacher = 1937072749,
      SttConverter = 1937011811,
      TimeCodeBitmapConverter = 1952670317,
      CaptionBitmapConverter = 1667457645,
      PacBitmapConverter = 1885430381,
      StlBitmapConverter = 1937007213,
      TtmlBitmapConverter = 1953784429,
      VttBitmapConverter = 1987338861,
      LambdaBitmapConverter = 1818452589,
      CombineConverter = 1986224928,
      OpenCLFormatConverter = 1868785251,
      ResizeConverter = 1987207968,
      VideoPassThroughConverter = 1987081315,
      VideoOverlayConverter = 1987016291,
      TimecodeOverlayConverter = 1952673635,
      VplConverter = 1987079267,
      VideoFormatConverter = 1986421536,
      OpenCLVideoFormatConverter = 1870030435,
      ColorSpaceConverter = 1986229091,
      OpenCLColorSpaceConverter = 1868788579,
      DeinterlacerConverter = 1986292067,
      FrameRateConverter = 1986425443,
      TachyonDarkEnergyConverter = 1952736611,
      CivolutionWatermarkConverter = 1668768544,
      CaptionAnalyzer = 1667457390,
      CiemAnalyzer = 1667850606,
      SccAnalyzer = 1935892846,
      BlackDetectionAnalyzer = 1650745710,
      CurtainDetectionAnalyzer = 1667522926,
      InterlacingDetectionAnalyzer = 1768186222,
      LetterboxDetectionAnalyzer = 1818517870,
      LevelGamutAnalyzer = 1818714478,
      MacroblockDetectionAnalyzer = 1835295086,
      PsnrAnalyzer = 1886613106,
      QualityIndexAnalyzer = 1902731630,
      SlateDetectionAnalyzer = 1936482676,
      SsimAnalyzer = 1936943469,
      TelecineDetectionAnalyzer = 1952735598,
      TelecineCadenceAnalyzer = 1952670062,
      ColorLevelsAnalyzer = 1668048246,
      SceneChangeAnalyzer = 1935892846,
      SsimWaveAnalyzer = 1936944503,
      SubtitleConverter = 1935896182,
      AnimationDecompressor = 1095649613,
      AnimationCompressor = 1634625901,
      AppleProResDecompressor = 1095782482,
      AvidDNxHDDecompressor = 1094995528,
      ComprimatoJpeg2000Decompressor = 1129335376,
      QuickSyncDecompressor = 1364414019,
      QuickSyncH264Compressor = 1899116084,
      H264Decompressor = 1296250420,
      H265Decompressor = 1296250421,
      MainConceptMpeg2Decompressor = 1296256306,
      DvcSDDecompressor = 1146508100,
      DvcProHDDecompressor = 1146505284,
      JpegCompressor = 1835692135,
      JpegDecompressor = 1246774599,
      Jpeg2000Decompressor = 1263356496,
      MediaFoundationVideoDecompressor = 1296455200,
      Mpeg4Part2Decompressor = 1296256308,
      DpxDecompressor = 1146116128,
      PngDecompressor = 1347307296,
      PsdDecompressor = 1347634208,
      TargaDecompressor = 1414678337,
      VorbisCompressor = 1987015266,
      VorbisDeompressor = 1448038978,
      OpusCompressor = 1869641075,
      OpusDecompressor = 1330664787,
      VpxCompressor = 1987082272,
      VpxDecompressor = 1448106016,
      FlacCompressor = 1718378851,
      FlacDecompressor = 1179402563,
      SonyMpeg4StPDecompressor = 1397707636,
    }
    #endregion // Type

    #region Obsolete Methods

    /// <summary>
    /// This method has been deprecated.  Please use WaitForOutputMedia.
    /// </summary>
    [Obsolete ("This class has been deprecated. Please use MediaFilter.")]
    public unsafe void WaitForSample ()
    {
      // Checking first lets an output that is already ready return at once, without entering the
      // native wait.
      if (MediaFilter_IsOutputMediaReady (mediaFilter, 0))
        return;

      // The loop ignores the wait's own result and ends only when output index 0 reports ready, so
      // there is no timeout and the call blocks as long as that output stays empty.
      do
      {
          // Untimed native wait; after each wake-up the readiness of output 0 is tested again.
          MediaFilter_WaitForOutputMedia (mediaFilter);
      }
      while (!MediaFilter_IsOutputMediaReady (mediaFilter, 0));
    }
    #endregion
  }
}
