/*
 * Names the settings of media components by string key. Each public static field holds the text
 * under which one setting is identified, and the nested classes gather the keys and enums that
 * belong to one encoder, decoder, converter or analyzer. No code here reads, writes or checks a
 * setting; the file supplies only names and numbers for other code to pass along. Top-level keys
 * are bare camelCase words, while the nested groups mix keys that carry a path prefix ending in a
 * slash with bare words. Keys marked Obsolete stay beside their replacements, and each replacement
 * named in a message has different text, so moving a caller changes the key it uses.
 */
using System;
using System.Linq;
using System.Drawing;

using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.CodeBook
{
    using String = System.String;
    /// <summary>
    /// The class declares only static fields and nested types, so an instance would carry no state.
    /// Each key is a public static field, not a const or readonly one. Any code can therefore
    /// reassign it, and every later reader in the process sees the new text. For the same reason
    /// none of these names can serve as a switch case label or an attribute argument, since both
    /// require constants. The same text can sit under several names: CodeBookProperty.Profile,
    /// QuickSyncCompressor.Profile and H265Compressor.Profile all hold "profile", so a lookup by
    /// text alone cannot tell which was meant.
    /// </summary>
    public class CodeBookProperty
    {
        /// <summary>
        /// The stored text is much shorter than the field name. When tracing where this setting is
        /// used, search for both the field name and the literal "outpf", because other code may
        /// refer to either.
        /// </summary>
        public static String OutputFormat = "outpf";
        public static String Tracks = "tracks";

        /// <summary>
        /// In this block each text is the field name with its first letter lowered. For example,
        /// AplRequestedSamples holds "aplRequestedSamples", and names starting with Apl keep that
        /// start in lowercase.
        /// </summary>
        public static String Variants = "variants";
        public static String Profile = "profile";
        public static String MainConceptAacProfile = "mainConceptAacProfile";
        public static String AplRequestedSamples = "aplRequestedSamples";
        public static String AplVideoTimeScale = "aplVideoTimeScale";
        public static String AplVideoFrameDuration = "aplVideoFrameDuration";

        /// <summary>
        /// These keys, like every key here, are only names. Nothing in this class ties
        /// MixGainArray, MixMatrix and MixOutputGainArray together or checks the values stored
        /// under them, so any agreement they need (such as matching sizes) is up to the code that
        /// reads them.
        /// </summary>
        public static String MixGainArray = "mixGainArray";
        public static String MixMatrix = "mixMatrix";
        public static String MixOutputGainArray = "mixOutputGainArray";

        /// <summary>
        /// These two are distinct from the Mix* keys above despite the shared word. Their text
        /// begins with "merge", so a search or prefix match on "mix" does not find them.
        /// </summary>
        public static String MergeMixArray = "mergeMixArray";
        public static String MergeRouteArray = "mergeRouteArray";

        /// <summary>
        /// The three preferred* keys share the text start "preferred", and the two audio ones
        /// further share "preferredAudio". A prefix match would treat them as one family, while an
        /// exact match treats each as a separate setting.
        /// </summary>
        public static String PreferredFormats = "preferredFormats";
        public static String PreferredAudioDuration = "preferredAudioDuration";
        public static String PreferredAudioSampleRate = "preferredAudioSampleRate";

        /// <summary>
        /// These two time-compression keys are separate from the TimeCompressionRatio* keys further
        /// down and from the userTimeCompression* keys in VplConverter. The three families share
        /// words but no key text.
        /// </summary>
        public static String AplTimeCompressionSpeech = "aplTimeCompressionSpeech";
        public static String AplTimeCompressionEnablePitchCorrection = "aplTimeCompressionEnablePitchCorrection";

        /// <summary>
        /// The four fade and duration keys stand alone. VplConverter has its own "userFadeInTime"
        /// and "userFadeOutTime" with different text, so setting one family leaves the other unset.
        /// </summary>
        public static String AplFadeIn = "aplFadeIn";
        public static String AplFadeOut = "aplFadeOut";
        public static String AplCrossFade = "aplCrossFade";
        public static String AplTotalDuration = "aplTotalDuration";

        /// <summary>
        /// These flat subtitle* keys have names parallel to several SubtitleAttacher keys, but the
        /// texts differ. SubtitleFrameOffset holds "subtitleFrameOffset", while
        /// SubtitleAttacher.FrameOffset holds "subtitleAttacher/frameOffset". A value stored under
        /// one is not found under the other.
        /// </summary>
        public static String SubtitleA53 = "subtitleA53";
        public static String SubtitleBitmapWidth = "subtitleBitmapWidth";
        public static String SubtitleBitmapHeight = "subtitleBitmapHeight";
        public static String SubtitleReorderQueueSize = "subtitleReorderQueueSize";
        public static String SubtitleInitialize = "subtitleInitialize";
        public static String SubtitleScte20 = "subtitleScte20";
        public static String SubtitleScte21 = "subtitleScte21";
        public static String SubtitleSeiUserData = "subtitleSeiUserData";
        public static String SubtitleFrameOffset = "subtitleFrameOffset";
        public static String SubtitleStartingTimeOffset = "subtitleStartingTimeOffset";
        public static String SubtitleSomTimecode = "subtitleSomTimecode";
        public static String SubtitleEnable608to708 = "subtitleEnable608to708";

        /// <summary>
        /// Each key here keeps its whole field name in camelCase. HalfSize and QuarterSize are
        /// separate keys, and nothing in this class makes them exclude each other.
        /// </summary>
        public static String VideoDecompressorHalfSize = "videoDecompressorHalfSize";
        public static String VideoDecompressorQuarterSize = "videoDecompressorQuarterSize";
        public static String VideoDecompressorFlushEveryFrame = "videoDecompressorFlushEveryFrame";
        public static String VideoDecompressorDeinterlace = "videoDecompressorDeinterlace";
        public static String VideoDecompressorDisableMetadata = "videoDecompressorDisableMetadata";

        /// <summary>
        /// This run gathers keys for several components with no shared prefix. Only the three
        /// Jpeg2000Compressor* keys share a start, "jpeg2000Compressor", and that start is
        /// lowercase here but capitalized in the Jpeg2000SIZ/Jpeg2000COD block below. The case is
        /// part of the text.
        /// </summary>
        public static String VplEvaluationLogo = "vplEvaluationLogo";
        public static String FilterLowPriority = "filterLowPriority";
        public static String FilterThreads = "filterThreads";
        public static String Jpeg2000CompressorPackAdv212 = "jpeg2000CompressorPackAdv212";
        public static String Jpeg2000CompressorJp2cFraming = "jpeg2000CompressorJp2cFraming";
        public static String Jpeg2000CompressorQuickTimeMarker = "jpeg2000CompressorQuickTimeMarker";
        public static String DeinterlacerMode = "deinterlacerMode";

        /// <summary>
        /// Unlike the block above, these texts equal their field names exactly, with a capital J
        /// and the uppercase SIZ or COD part kept. When adding a sibling, copy this form, because a
        /// lowercased variant would be a different string.
        /// </summary>
        public static String Jpeg2000SIZBitDepth = "Jpeg2000SIZBitDepth";
        public static String Jpeg2000SIZChromaSubsampling = "Jpeg2000SIZChromaSubsampling";
        public static String Jpeg2000CODReversible = "Jpeg2000CODReversible";
        public static String Jpeg2000CODUseSOP = "Jpeg2000CODUseSOP";
        public static String Jpeg2000CODUseEPH = "Jpeg2000CODUseEPH";
        public static String Jpeg2000SIZProfile = "Jpeg2000SIZProfile";
        public static String Jpeg2000CODDwtLevel = "Jpeg2000CODDwtLevel";
        public static String Jpeg2000CODBlkDimensions = "Jpeg2000CODBlkDimensions";
        public static String Jpeg2000CODProgressionOrder = "Jpeg2000CODProgressionOrder";
        public static String Jpeg2000CODPrecinctDimensions = "Jpeg2000CODPrecinctDimensions";
        public static String Jpeg2000CODQualityLayer = "Jpeg2000CODQualityLayer";
        public static String Jpeg2000SIZTileSize = "Jpeg2000SIZTileSize";

        /// <summary>
        /// These flat keys are the lowercased field names and stand apart from the two nested
        /// Jpeg2000 compressor and decompressor classes near the end. Those classes put a path
        /// prefix on their keys. The flat and nested families share no text, so a setting under one
        /// is absent from the other.
        /// </summary>
        public static String ComprimatoJpeg2000MCT = "comprimatoJpeg2000MCT";
        public static String ComprimatoJpeg2000SOP = "comprimatoJpeg2000SOP";
        public static String ComprimatoJpeg2000EPH = "comprimatoJpeg2000EPH";
        public static String ComprimatoJpeg2000TLM = "comprimatoJpeg2000TLM";
        public static String ComprimatoJpeg2000Lossless = "comprimatoJpeg2000Lossless";
        public static String ComprimatoJpeg2000DCI = "comprimatoJpeg2000DCI";
        public static String ComprimatoJpeg2000CompTparts = "comprimatoJpeg2000CompTparts";
        public static String ComprimatoJpeg2000ResCount = "comprimatoJpeg2000ResCount";
        public static String ComprimatoJpeg2000TileWidth = "comprimatoJpeg2000TileWidth";
        public static String ComprimatoJpeg2000TileHeight = "comprimatoJpeg2000TileHeight";
        public static String ComprimatoJpeg2000CblkWidth = "comprimatoJpeg2000CblkWidth";
        public static String ComprimatoJpeg2000CblkHeight = "comprimatoJpeg2000CblkHeight";
        public static String ComprimatoJpeg2000PrecinctWidth = "comprimatoJpeg2000PrecinctWidth";
        public static String ComprimatoJpeg2000PrecinctHeight = "comprimatoJpeg2000PrecinctHeight";
        public static String ComprimatoJpeg2000BitDepth = "comprimatoJpeg2000BitDepth";
        public static String ComprimatoJpeg2000QuantizationCoef = "comprimatoJpeg2000QuantizationCoef";
        public static String ComprimatoJpeg2000Capabilities = "comprimatoJpeg2000Capabilities";
        public static String ComprimatoJpeg2000Prog = "comprimatoJpeg2000Prog";
        public static String ComprimatoJpeg2000Mode = "comprimatoJpeg2000Mode";
        public static String ComprimatoJpeg2000CudaNum = "comprimatoJpeg2000CudaNum";
        public static String ComprimatoJpeg2000CudaMemory = "comprimatoJpeg2000CudaMemory";
        public static String ComprimatoJpeg2000CudaTileLimit = "comprimatoJpeg2000CudaTileLimit";
        public static String ComprimatoJpeg2000QueueSize = "comprimatoJpeg2000QueueSize";
        public static String ComprimatoJpeg2000DiscardMetadata = "comprimatoJpeg2000DiscardMetadata";

        /// <summary>
        /// The text lowers only the leading letters: "ec3DecompressDRC_Mode". The uppercase DRC and
        /// the underscore are part of the key and must be matched as written.
        /// </summary>
        public static String EC3DecompressDRC_Mode = "ec3DecompressDRC_Mode";
        public static String EC3DecompressDRC_Boost = "ec3DecompressDRC_Boost";
        public static String EC3DecompressDRC_Cut = "ec3DecompressDRC_Cut";

        public static String MplDisableDeformatters = "mplDisableDeformatters";
        /// <summary>
        /// This holds "mplInsertDefaultCaptionServiceDescriptor", while
        /// MplConverter.InsertDefaultCaptionServiceDescriptor holds
        /// "mplConverter/insertDefaultCaptionServiceDescriptor". The names differ by one word and
        /// the texts by a prefix, so they are two separate keys.
        /// </summary>
        public static String MplInsertDefaultCaptionServiceDescriptor = "mplInsertDefaultCaptionServiceDescriptor";
        public static String MplSectionIndex = "mplSectionIndex";
        public static String MplUseScreen = "mplUseScreen";

        public static String NielsenWatermarkChannel = "nielsenWatermarkChannel";

        /// <summary>
        /// These two keys are separate from every Jpeg2000* key above, even though their texts also
        /// begin with "jpeg". A prefix match on "jpeg" would sweep in both families.
        /// </summary>
        public static String JpegCompressorQuality = "jpegCompressorQuality";
        public static String JpegCompressorRestartInterval = "jpegCompressorRestartInterval";

        /// <summary>
        /// Each caption format has two keys: one with Enable in its name and one named by the
        /// format alone. For example, "captionAnalyzerEnableTtml" pairs with "captionAnalyzerTtml".
        /// They are separate strings, and this class sets no rule between them.
        /// </summary>
        public static String CaptionAnalyzerEnableTtml = "captionAnalyzerEnableTtml";
        public static String CaptionAnalyzerEnableWebVtt = "captionAnalyzerEnableWebVtt";
        public static String CaptionAnalyzerTtml = "captionAnalyzerTtml";
        public static String CaptionAnalyzerWebVtt = "captionAnalyzerWebVtt";

        public static String ReuseCount = "reuseCount";

        /// <summary>
        /// The x262 and x264 keys stay in the top-level class and none is marked Obsolete, unlike
        /// the x265 keys that follow. There is no nested class for the x262 or x264 keys.
        /// </summary>
        public static String X262GopLength = "x262GopLength";
        public static String X262Chroma = "x262Chroma";
        public static String X262IntraDCPrecision = "X262IntraDCPrecision";
        public static String X262EnableBAdapt = "x262EnableBAdapt";
        public static String X262EnableFastPSkip = "x262EnableFastPSkip";
        public static String X262Threads = "x262Threads";
        public static String X262InterIPFrames = "x262InterIPFrames";
        public static String X262StrictGopStructure = "x262StrictGopStructure";

        /// <summary>
        /// X264RateControlMethod, X264Quantizer, X264RateFactor and the X264VBV* keys carry the
        /// same trailing words as H265Compressor's RateControlMethod, Quantizer, RateFactor and
        /// VBV* keys. The x264 texts begin with "x264", while the H265Compressor texts are bare, so
        /// the two sets never share a key.
        /// </summary>
        public static String X264OpenGop = "x264OpenGop";
        public static String X264Profile = "x264Profile";
        public static String X264Tuning = "x264Tuning";
        public static String X264Preset = "x264Preset";
        public static String X264Level = "x264Level";
        public static String X264CommandLine = "x264CommandLine";
        public static String X264AdaptiveQuantizationStrength = "x264AdaptiveQuantizationStrength";
        public static String X264Lookahead = "x264Lookahead";
        public static String X264IPRatio = "x264IPRatio";
        public static String X264PBRatio = "x264PBRatio";
        public static String X264RateControlMethod = "x264RateControlMethod";
        public static String X264Quantizer = "x264Quantizer";
        public static String X264RateFactor = "x264RateFactor";
        public static String X264VBVBufferSize = "x264VBVBufferSize";
        public static String X264VBVInitialFill = "x264VBVInitialFill";
        public static String X264VBVMaxRate = "x264VBVMaxRate";
        public static String X264HRDCompliance = "x264HRDCompliance";
        public static String X264BufferDelay = "x264BufferDelay";

        /// <summary>
        /// Every field from here through X265SampleAspectRatioHeight is marked Obsolete. Most
        /// messages point to H265Compressor, whose keys drop the x265 start: this field holds
        /// "x265Lookahead", while H265Compressor.Lookahead holds "lookahead". Moving a caller to
        /// the new field therefore changes the text it writes or reads, not just the field it
        /// names.
        /// </summary>
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265Lookahead = "x265Lookahead";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265RepeatHeaders = "x265RepeatHeaders";
        /// <summary>
        /// The H265Compressor field with the matching name, KeyFrameInt, is itself marked Obsolete
        /// in favor of MaxKeyFrameInterval. A caller moving off this field therefore ends at
        /// "maximumKeyFrameInterval", two steps from "x265KeyFrameInt".
        /// </summary>
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265KeyFrameInt = "x265KeyFrameInt";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265OpenGop = "x265OpenGop";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265SceneCutThreshold = "x265sceneCutThreshold";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X262SceneCutThreshold = "x262sceneCutThreshold";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265MaxBFrames = "x265MaxBFrames";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265AdaptiveBFrameScheduling = "x265AdaptiveBFrameScheduling";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265BPyramid = "x265BPyramid";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265MaxRefFrames = "x265MaxRefFrames";
        /// <summary>
        /// The H265Compressor counterpart holds "videoFormat", so the texts of the old and new keys
        /// differ by the whole "x265" start and the letter case that follows it.
        /// </summary>
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265VideoFormat = "x265VideoFormat";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265Level = "x265Level";

        /// <summary>
        /// This message and the next two name no replacement key. X265ColorPrimaries,
        /// X265TransferCharacteristics and X265ColorMatrix have no fields of the same purpose in
        /// H265Compressor, so a caller dropping them has no key to move to.
        /// </summary>
        [Obsolete("This property will be removed sometime after 2/11/17. There is no need for this property since video compressors do not change the color space. All input properties are assumed to be correct, if they are deemed incorrect they should be adjusted externally to the compressor.")]
        public static String X265ColorPrimaries = "x265ColorPrimaries";
        [Obsolete("This property will be removed sometime after 2/11/17. There is no need for this property since video compressors do not change the color space. All input properties are assumed to be correct, if they are deemed incorrect they should be adjusted externally to the compressor.")]
        public static String X265TransferCharacteristics = "X265TransferCharacteristics";
        [Obsolete("This property will be removed sometime after 2/11/17. There is no need for this property since video compressors do not change the color space. All input properties are assumed to be correct, if they are deemed incorrect they should be adjusted externally to the compressor.")]
        public static String X265ColorMatrix = "X265ColorMatrix";

        /// <summary>
        /// The fields from here through X265VBVMaxRate hold text that begins with an uppercase
        /// "X265". X265HRDCompliance and X265BufferDelay go back to a lowercase "x265". All of them
        /// are obsolete, and the H265Compressor fields their messages point to hold bare
        /// lowercase-led words such as "ipRatio".
        /// </summary>
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265IPRatio = "X265IPRatio";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265AdaptiveQuantizationStrength = "X265AdaptiveQuantizationStrength";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265Profile = "X265Profile";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265Tuning = "X265Tuning";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265Preset = "X265Preset";
        /// <summary>
        /// The H265Compressor counterpart holds "commandLine". Both keys stay defined, so a value
        /// written under "X265CommandLine" is not seen by a reader of "commandLine".
        /// </summary>
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265CommandLine = "X265CommandLine";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265RateControlMethod = "X265RateControlMethod";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265Quantizer = "X265Quantizer";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265RateFactor = "X265RateFactor";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265VBVBufferSize = "X265VBVBufferSize";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265VBVInitialFill = "X265VBVInitialFill";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265VBVMaxRate = "X265VBVMaxRate";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265HRDCompliance = "x265HRDCompliance";
        [Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static String X265BufferDelay = "x265BufferDelay";
        /// <summary>
        /// This key and the next have no field in H265Compressor to take their place. The ratio is
        /// instead taken from the input properties, as the attribute message states.
        /// </summary>
        [Obsolete("Deprecated on 12/6/16. The sample aspect ratio is determined from the input properties, which are assumed to be correct.")]
        public static String X265SampleAspectRatioWidth = "X265SampleAspectRatioWidth";
        [Obsolete("Deprecated on 12/6/16. The sample aspect ratio is determined from the input properties, which are assumed to be correct.")]
        public static String X265SampleAspectRatioHeight = "X265SampleAspectRatioHeight";

        /// <summary>
        /// The ratio is given as two separate keys. This class neither pairs nor checks them, so a
        /// ratio of 3 over 4 needs both set, the numerator to 3 and the denominator to 4. Guarding
        /// against a zero denominator falls to the code that reads them.
        /// </summary>
        public static String TimeCompressionRatioNumerator = "timeCompressionRatioNumerator";
        public static String TimeCompressionRatioDenominator = "timeCompressionRatioDenominator";
        public static String TimeCompressionQualityMetrics = "timeCompressionQualityMetrics";

        /// <summary>
        /// InitialTimeCode and StartTimeCodeOverride are two independent keys. This class sets no
        /// rule for which one applies when both are present.
        /// </summary>
        public static String InitialTimeCode = "initialTimeCode";
        public static String StartTimeCodeOverride = "startTimeCodeOverride";

        /// <summary>
        /// All six keys share the "timecodeProperty/" prefix, and the overlay geometry is four
        /// separate keys: width, height and the x and y positions. The obsolete
        /// VideoOverlayConverter keys end in the same words, such as "overlayWidth", but under
        /// "video/overlay/", so the two sets are not interchangeable.
        /// </summary>
        public class TimecodeOverlayConverter
        {
            public static String TimecodeBitmapReference                                          =  "timecodeProperty/timecodeBitmapReference";
            public static String TimecodeOverlayAlpha                                             =  "timecodeProperty/timecodeOverlayAlpha";
            public static String OverlayWidth                                                     =  "timecodeProperty/overlayWidth";
            public static String OverlayHeight                                                    =  "timecodeProperty/overlayHeight";
            public static String OverlayPosX                                                      =  "timecodeProperty/overlayPosX";
            public static String OverlayPosY                                                      =  "timecodeProperty/overlayPosY";
        }

        /// <summary>
        /// This is the group's only key. Two other classes below also declare a MatrixCoefficients
        /// field, but with different text, so the three are distinct settings despite sharing a
        /// field name.
        /// </summary>
        public class VideoFormatConverter
        {
            public static String MatrixCoefficients                                               = "videoFormatconverterProperty/matrixCoefficients";
        }

        /// <summary>
        /// Holds two enums with explicit numbers and four keys under "framerateconverter/".
        /// TimeScale and FrameDuration here are one of three prefixed or bare spellings of that
        /// pair: MetadataConverter uses bare "timeScale" and "frameDuration", and VideoConverter
        /// prefixes them with "videoconverter/".
        /// </summary>
        public class FrameRateConverter
        {
            /// <summary>
            /// The values are fixed at 0 and 1, so reordering the members or inserting one between
            /// them leaves existing numbers unchanged. A cast from any other int, such as 2, yields
            /// an unnamed value, for which Enum.IsDefined returns false.
            /// </summary>
            public enum ConversionMode {
                NearestNeighbor = 0,
                MotionCompensated = 1,
            }

            /// <summary>
            /// The numbers rise with the member order: Low is 0, Medium 1 and High 2. A comparison
            /// such as value &gt;= SearchStrength.Medium therefore holds for Medium and High only,
            /// and default(SearchStrength) is Low.
            /// </summary>
            public enum SearchStrength {
                Low = 0,
                Medium = 1,
                High = 2,
            }

            public static String TimeScale                                                        = "framerateconverter/timeScale";
            public static String FrameDuration                                                    = "framerateconverter/frameDuration";
            public static String Mode                                                             = "framerateconverter/mode";
            public static String Strength                                                         = "framerateconverter/strength";
        }

        /// <summary>
        /// Two generations of keys live here. The six obsolete ones carry path prefixes:
        /// "video/overlay/" for most and "vo/" for the bitmap. The current keys are the bare words
        /// bitmap, top, bottom, left and right. VideoOverlays holds "Overlays" with a capital O and
        /// no prefix, so a case-sensitive match on "overlays" misses it.
        /// </summary>
        public class VideoOverlayConverter
        {
            public static String VideoOverlays                                                    =  "Overlays";

            /// <summary>
            /// The message points to Group, which is itself marked Obsolete two fields down.
            /// Following both messages leads away from a group key entirely.
            /// </summary>
            [Obsolete("Deprecated on 8/30/16. Please use Group instead.")]
            public static String VideoOverlayGroup                                                =  "video/overlay/group";

            /// <summary>
            /// The replacement Bitmap holds the bare word "bitmap" and drops the "vo/" prefix. A
            /// setting stored under the old text is therefore not found through the new key.
            /// </summary>
            [Obsolete("Deprecated on 8/30/16. Please use Bitmap instead.")]
            public static String VideoOverlayBitmap                                               =  "vo/overlayBitmap";

            /// <summary>
            /// The replacement describes the overlay by four edges rather than by width, height and
            /// a position. The old keys and the new ones share no text, and this class does not
            /// convert between the two forms.
            /// </summary>
            [Obsolete("Deprecated on 8/30/16. Please Top, Bottom, Left, Right instead.")]
            public static String VideoOverlayWidth                                                =  "video/overlay/overlayWidth";

            [Obsolete("Deprecated on 8/30/16. Please Top, Bottom, Left, Right instead.")]
            public static String VideoOverlayHeight                                               =  "video/overlay/overlayHeight";

            [Obsolete("Deprecated on 8/30/16. Please Top, Bottom, Left, Right instead.")]
            public static String VideoOverlayPosX                                                 =  "video/overlay/overlayPosX";

            [Obsolete("Deprecated on 8/30/16. Please Top, Bottom, Left, Right instead.")]
            public static String VideoOverlayPosY                                                 =  "video/overlay/overlayPosY";

            [Obsolete("Deprecated on 8/30/16. Please use multiple overlay converters to achieve the same results.")]
            public static String Group                                                            =  "group";

            /// <summary>
            /// These five current keys are single lowercase words with no prefix, so their text
            /// alone does not show which component they belong to.
            /// </summary>
            public static String Bitmap                                                           =  "bitmap";
            public static String Top                                                              =  "top";
            public static String Bottom                                                           =  "bottom";
            public static String Left                                                             =  "left";
            public static String Right                                                            =  "right";
        }

        /// <summary>
        /// Groups keys under three prefixes: "resizeProperty/" for size, aspect ratio and mode,
        /// "maskProperty/" for the mask edges and "cropProperty/" for the crop edges. Mask and crop
        /// take one key per edge, so cropping only the left side means setting LeftCrop alone and
        /// leaving the other three edge keys unset.
        /// </summary>
        public class ResizeConverter
        {
            public static String Width                                                            =  "resizeProperty/width";
            public static String Height                                                           =  "resizeProperty/height";
            /// <summary>
            /// These field names end in X and Y, but their texts spell out
            /// "horizontalPixelAspectRatio" and "verticalPixelAspectRatio", so search by the text.
            /// VideoConverter has the same trailing text under "videoconverter/", which makes those
            /// separate keys.
            /// </summary>
            public static String PixelAspectRatioX                                                =  "resizeProperty/horizontalPixelAspectRatio";
            public static String PixelAspectRatioY                                                =  "resizeProperty/verticalPixelAspectRatio";
            /// <summary>
            /// This key holds "resizeProperty/resizeMode". A converter class further down has a
            /// bare "resizeMode", so the two texts differ only by this prefix.
            /// </summary>
            public static String ResizeMode                                                       =  "resizeProperty/resizeMode";

            public static String LeftMask                                                         =  "maskProperty/leftMask";
            public static String RightMask                                                        =  "maskProperty/rightMask";
            public static String TopMask                                                          =  "maskProperty/topMask";
            public static String BottomMask                                                       =  "maskProperty/bottomMask";

            public static String LeftCrop                                                         =  "cropProperty/leftCrop";
            public static String RightCrop                                                        =  "cropProperty/rightCrop";
            public static String TopCrop                                                          =  "cropProperty/topCrop";
            public static String BottomCrop                                                       =  "cropProperty/bottomCrop";
        }

        /// <summary>
        /// Unlike most groups, these keys use lowercase words joined by hyphens under one shared
        /// prefix. A field name therefore cannot be turned into its text by changing case alone:
        /// ClosedGopInterval ends in "closed-gop-interval". Take each text from its declaration.
        /// </summary>
        public class MainConceptMpeg2Compressor
        {
            /// <summary>
            /// The first three keys add a second path level naming a formatter. FormatA53ToC708
            /// sits under "cc708-formatter/", while the two Scte keys sit under "cc608-formatter/".
            /// </summary>
            public static String FormatA53ToC708                                                  =  "main-concept-mpeg2compressor/cc708-formatter/format-a53-to-708-cc";
            public static String FormatScteToC608Field1                                           =  "main-concept-mpeg2compressor/cc608-formatter/format-scte-to-608-cc-field-1";
            public static String FormatScte21ToC608Field1                                         =  "main-concept-mpeg2compressor/cc608-formatter/format-scte-21-to-608-cc-field-1";

            public static String N                                                                =  "main-concept-mpeg2compressor/n-frame-distance";
            public static String M                                                                =  "main-concept-mpeg2compressor/m-frame-distance";

            public static String ClosedGopInterval                                                =  "main-concept-mpeg2compressor/closed-gop-interval";
            public static String StartWithIFrame                                                  =  "main-concept-mpeg2compressor/start-with-i-frame";
            public static String MotionSerachType                                                 =  "main-concept-mpeg2compressor/motion-serach-type";
            public static String OptimizeForLowBitrates                                           =  "main-concept-mpeg2compressor/optimize-for-low-bitrates";
            public static String Profile                                                          =  "main-concept-mpeg2compressor/profile";
            public static String Level                                                            =  "main-concept-mpeg2compressor/level";
            public static String Chroma                                                           =  "main-concept-mpeg2compressor/chroma";
            public static String IntraDCPrecision                                                 =  "main-concept-mpeg2compressor/intra-dc-precicion";
            public static String VbvDelay                                                         =  "main-concept-mpeg2compressor/vbv-delay";
            public static String VbvBufferSize                                                    =  "main-concept-mpeg2compressor/vbv-bufer-size";
            public static String PerformanceLevel                                                 =  "main-concept-mpeg2compressor/performance-level";
            public static String BitrateMode                                                      =  "main-concept-mpeg2compressor/bitrate-mode";
            public static String AverageBitrate                                                   =  "main-concept-mpeg2compressor/average-bitrate";
            public static String CustomQuantizationTables                                         =  "main-concept-mpeg2compressor/custom-quantization-tables";
            public static String SpecifyMaxVbrRate                                                =  "main-concept-mpeg2compressor/specify-max-vbr-rate";
            public static String SequenceEndCode                                                  =  "main-concept-mpeg2compressor/sequence-end-code";
            public static String MetadataFile                                                     =  "main-concept-mpeg2compressor/metadata-file";
            public static String Analyze                                                          =  "main-concept-mpeg2compressor/analyze";
        }

        /// <summary>
        /// Holds the current channel keys beside the obsolete Profile and ChannelConfiguration, an
        /// enum with explicit, gapped numbers, and the remaining settings, all under the
        /// "ec3compressor/" prefix.
        /// </summary>
        public class Ec3Compressor
        {
            [Obsolete("Deprecated on 8/26/16. The profile is determined by the output format. The FourCC 'ec-3' indicates DDP, while 'ac-3' indicates DD.")]
            public static String Profile                                                          =  "ec3compressor/profile";

            /// <summary>
            /// The replacement splits one setting into two keys, AudioCodingMode and
            /// EnableLowFrequencyEffects, declared just below. A caller moving off
            /// "ec3compressor/chan-config" must set both.
            /// </summary>
            [Obsolete("Deprecated on 8/26/16. Please use the AudioCodingMode and EnableLfe properties instead of the ChannelConfiguration.")]
            public static String ChannelConfiguration                                             =  "ec3compressor/chan-config";

            public static String AudioCodingMode                                                  =  "ec3compressor/audioCodingMode";
            public static String EnableLowFrequencyEffects                                        =  "ec3compressor/enableLowFrequencyEffects";

            /// <summary>
            /// The numbers are explicit and skip values: 0, then 2, 4 and 6, then each of 7 through
            /// 15, then 17 and 19. A cast from a skipped int such as 1, 3, 5, 16 or 18 gives a
            /// ChannelConfig with no name. ToString prints such a value as the bare number, and
            /// Enum.IsDefined returns false for it. Enum.GetValues returns the 15 named members in
            /// ascending order.
            /// </summary>
            public enum ChannelConfig {
                CC_11_0 = 0,
                CC_10_0 = 2,
                CC_20_0 = 4,
                CC_30_0 = 6,
                CC_30_1 = 7,
                CC_21_0 = 8,
                CC_21_1 = 9,
                CC_31_0 = 10,
                CC_31_1 = 11,
                CC_22_0 = 12,
                CC_22_1 = 13,
                CC_32_0 = 14,
                CC_32_1 = 15,
                CC_34_0 = 17,
                CC_34_1 = 19
            }

            /// <summary>
            /// After the prefix, most texts are the field name lowercased with the words run
            /// together, as in "centermixlevel". Some depart from that pattern: EvolutionEnable and
            /// EncoderInformation use hyphens, ThreeDecibelAttenuation becomes "threedbattenuation"
            /// and MixingLevel becomes "preferredmixinglevel". Copy the text from each declaration
            /// rather than deriving it.
            /// </summary>
            public static String BitRate                                                          =  "ec3compressor/bitrate";
            public static String EvolutionEnable                                                  =  "ec3compressor/evolution-enable";
            public static String EncoderInformation                                               =  "ec3compressor/encoder-information";
            public static String BitstreamMode                                                    =  "ec3compressor/bitstreammode";
            public static String CenterMixLevel                                                   =  "ec3compressor/centermixlevel";
            public static String SurroundMixLevel                                                 =  "ec3compressor/surroundmixlevel";
            public static String DialogNormalization                                              =  "ec3compressor/dialognormalization";
            public static String DolbySurroundMode                                                =  "ec3compressor/dolbysurroundmode";
            public static String NinetyDegreePhaseShift                                           =  "ec3compressor/ninetydegreephaseshift";
            public static String ThreeDecibelAttenuation                                          =  "ec3compressor/threedbattenuation";
            public static String EnableLfeLowPassFilter                                           =  "ec3compressor/enablelfelowpassfilter";
            public static String DrcLineModeProfile                                               =  "ec3compressor/drclinemodeprofile";
            public static String DrcRfModeProfile                                                 =  "ec3compressor/drcrfmodeprofile";
            public static String CopyrightProtected                                               =  "ec3compressor/copyrightprotected";
            public static String OriginalBitstream                                                =  "ec3compressor/originalbitstream";
            public static String AnalogToDigitalConverterType                                     =  "ec3compressor/analogtodigitalconvertertype";
            public static String SurroundExMode                                                   =  "ec3compressor/surroundexmode";
            public static String StereoDownmixPreference                                          =  "ec3compressor/stereodownmixpreference";
            /// <summary>
            /// The four Lt/Rt and Lo/Ro center and surround levels are separate keys, distinct from
            /// CenterMixLevel and SurroundMixLevel above. A level stored under one of these six is
            /// not read through another.
            /// </summary>
            public static String LtRtCenterMixLevel                                               =  "ec3compressor/ltrtcentermixlevel";
            public static String LtRtSurroundMixLevel                                             =  "ec3compressor/ltrtsurroundmixlevel";
            public static String LoRoCenterMixLevel                                               =  "ec3compressor/lorocentermixlevel";
            public static String LoRoSurroundMixLevel                                             =  "ec3compressor/lorosurroundmixlevel";
            public static String RoomType                                                         =  "ec3compressor/roomtype";
            public static String MixingLevel                                                      =  "ec3compressor/preferredmixinglevel";
        }

        /// <summary>
        /// Only the first three keys carry this group's path prefix; the rest are bare. Several
        /// texts match other classes exactly: "profile" and "level" equal H265Compressor's Profile
        /// and Level, and "profile" also equals the top-level Profile. RateControlMethod here is
        /// "RateControlMethod", which differs from H265Compressor's "rateControlMethod" only in its
        /// capital R.
        /// </summary>
        public class QuickSyncCompressor
        {
            /// <summary>
            /// The D3D9 and D3D11 adapter indexes are two separate keys. Setting one does not set
            /// the other, and this class does not choose between them.
            /// </summary>
            public static String D3D9HardwareAdapterIndex                                         =  "quicksynccompressor/d3d9HardwareAdapterIndex";
            public static String D3D11HardwareAdapterIndex                                        =  "quicksynccompressor/d3d11HardwareAdapterIndex";
            public static String AsyncDepth                                                       =  "quicksynccompressor/asyncDepth";

            public static String Profile                                                          =  "profile";
            public static String Level                                                            =  "level";
            /// <summary>
            /// TargetUsage and the keys below it keep the field name exactly, including its capital
            /// first letter, while Profile and Level just above are lowercase. The case of each
            /// text is part of the key.
            /// </summary>
            public static String TargetUsage                                                      =  "TargetUsage";

            public static String GopPicSize                                                       =  "GopPicSize";
            public static String GopRefDist                                                       =  "GopRefDist";
            public static String GopOptFlag                                                       =  "GopOptFlag";
            public static String IdrInterval                                                      =  "IdrInterval";

            public static String RateControlMethod                                                =  "RateControlMethod";

            public static String QPI                                                              =  "QPI";
            public static String QPP                                                              =  "QPP";
            public static String QPB                                                              =  "QPB";
            public static String Quality                                                          =  "Quality";
        }

        /// <summary>
        /// Every key here shares one path prefix, and the text after it is the field name in
        /// camelCase: IdrInterval ends in "idrInterval". The group above holds a bare "IdrInterval"
        /// with a capital I, so the two are separate keys.
        /// </summary>
        public class NvidiaCompressor
        {
            public static String Preset                                                           =  "nvidiacompressor/preset";
            public static String Profile                                                          =  "nvidiacompressor/profile";
            public static String Level                                                            =  "nvidiacompressor/level";
            public static String GopLength                                                        =  "nvidiacompressor/gopLength";
            public static String NumBFrames                                                       =  "nvidiacompressor/numBFrames";
            public static String IdrInterval                                                      =  "nvidiacompressor/idrInterval";
            public static String RateControlMode                                                  =  "nvidiacompressor/rateControlMode";
            public static String VbvBufferSize                                                    =  "nvidiacompressor/vbvBufferSize";
            public static String VbvInitialDelay                                                  =  "nvidiacompressor/vbvInitialDelay";
            public static String QP                                                               =  "nvidiacompressor/qp";
            public static String EnableIntraRefresh                                               =  "nvidiacompressor/enableIntraRefresh";
            /// <summary>
            /// EnableIntraRefresh, IntraRefreshPeriod and IntraRefreshDuration are three
            /// independent keys. Nothing in this class makes the period or duration depend on the
            /// enable key being set.
            /// </summary>
            public static String IntraRefreshPeriod                                               =  "nvidiacompressor/intraRefreshPeriod";
            public static String IntraRefreshDuration                                             =  "nvidiacompressor/intraRefreshDuration";
            public static String WillAcceptD3D9SurfaceDirectly                                    =  "nvidiacompressor/willAcceptD3D9SurfaceDirectly";
            public static String DisableSPSPPS                                                    =  "nvidiacompressor/disableSPSPPS";
            public static String FixedFrameRate                                                   =  "nvidiacompressor/fixedFrameRate";
            public static String AllowFlexibleMacroBlockReordering                                =  "nvidiacompressor/allowFlexibleMacroBlockReordering";
            /// <summary>
            /// The display aspect ratio is split into a width key and a height key. A ratio
            /// therefore takes both keys, and either one alone is half a value.
            /// </summary>
            public static String DisplayAspectRatioWidth                                          =  "nvidiacompressor/displayAspectRatioWidth";
            public static String DisplayAspectRatioHeight                                         =  "nvidiacompressor/displayAspectRatioHeight";
        }

        /// <summary>
        /// All keys here are bare camelCase words with no prefix. The four enums number their
        /// members implicitly from 0 in listed order. Several texts also appear elsewhere:
        /// "profile" and "level" exist at the top level or in another compressor group, and
        /// "logLevel" is bare here but prefixed in the Jpeg2000 and other compressor classes.
        /// </summary>
        public class H265Compressor
        {
            /// <summary>
            /// No member has an explicit value, so each number is the member's position: UltraFast
            /// is 0, Medium 5 and Placebo 9. Inserting or reordering a member shifts every number
            /// after it, which changes the meaning of any preset already stored as an int. Adding a
            /// member after Placebo leaves the existing numbers intact. default(Presets) is
            /// UltraFast.
            /// </summary>
            public enum Presets
            {
                UltraFast,
                SuperFast,
                VeryFast,
                Faster,
                Fast,
                Medium,
                Slow,
                Slower,
                VerySlow,
                Placebo
            }

            /// <summary>
            /// There are twenty-one members, numbered by position from Main at 0 to the last member
            /// at 20. MainStillPicture is 2 and MSP is 3, two distinct values. As with Presets,
            /// inserting a member anywhere but at the end renumbers every later member.
            /// </summary>
            public enum Profiles
            {
                Main,
                Main10,
                MainStillPicture,
                MSP,
                MainIntra,
                Main10Intra,
                Main444_8,
                Main444Intra,
                Main444_StillPicture,
                Main422_10,
                Main422_10_Intra,
                Main444_10,
                Main444_10_Intra,
                Main12,
                Main12Intra,
                Main422_12,
                Main422_12_Intra,
                Main444_12,
                Main444_12_Intra,
                Main444_16_Intra,
                Main444_16_SillPicture
            }

            /// <summary>
            /// The members are numbered by position: ABR 0, CQP 1, CRF 2 and CBR 3.
            /// default(RateControlModes) is therefore ABR, which is the value a field of this type
            /// holds when left unassigned.
            /// </summary>
            public enum RateControlModes
            {
                ABR,
                CQP,
                CRF,
                CBR
            }

            /// <summary>
            /// The members run from Psnr at 0 to FastDecode at 4. Psnr is mixed case while SSIM is
            /// all uppercase, and Enum.Parse is case-sensitive unless told otherwise. Parsing
            /// "PSNR" therefore fails without ignoreCase, and parsing "Ssim" fails the same way.
            /// </summary>
            public enum Tunings
            {
                Psnr,
                SSIM,
                Grain,
                ZeroLatency,
                FastDecode
            }

            /// <summary>
            /// EmitHDRSEI, MasteringDisplayColorVolume, MaxCLL and MaxFALL are four independent
            /// keys. This class holds their names but no rule that links one to another.
            /// </summary>
            public static String LogLevel                                                         =  "logLevel";
            public static String RepeatHeaders                                                    =  "repeatHeaders";
            public static String EnableAccessUnitDelimiters                                       =  "enableAccessUnitDelimiters";
            public static String MasteringDisplayColorVolume                                      =  "masteringDisplayColorVolume";
            public static String MaxCLL                                                           =  "maxCLL";
            public static String MaxFALL                                                          =  "maxFALL";
            public static String EmitHDRSEI                                                       =  "emitHDRSEI";

            /// <summary>
            /// The replacement MaxKeyFrameInterval holds "maximumKeyFrameInterval", spelled out
            /// rather than abbreviated like "keyFrameInt". MinKeyFrameInterval likewise holds
            /// "minimumKeyFrameInterval", so both texts differ from their field names.
            /// </summary>
            [Obsolete("Deprecated on 2/1/17. Please use the more explicit property MaxKeyFrameInterval.")]
            public static String KeyFrameInt                                                      =  "keyFrameInt";
            public static String MinKeyFrameInterval                                              =  "minimumKeyFrameInterval";
            public static String MaxKeyFrameInterval                                              =  "maximumKeyFrameInterval";

            public static String OpenGop                                                          =  "openGop";
            public static String SceneCutThreshold                                                =  "sceneCutThreshold";
            public static String MaxBFrames                                                       =  "maxBFrames";
            public static String AdaptiveBFrameScheduling                                         =  "adaptiveBFrameScheduling";
            public static String BPyramid                                                         =  "bPyramid";
            public static String MaxRefFrames                                                     =  "maxRefFrames";
            public static String VideoFormat                                                      =  "videoFormat";
            public static String Lookahead                                                        =  "lookahead";
            public static String IPRatio                                                          =  "ipRatio";
            public static String AdaptiveQuantizationStrength                                     =  "adaptiveQuantizationStrength";

            /// <summary>
            /// Profile, Preset, RateControlMethod and Tuning share words with the enums above, but
            /// the keys are plain strings. Nothing here binds a key to an enum type, so whether a
            /// value goes in as a member name or as its number is decided by the code that writes
            /// it.
            /// </summary>
            public static String Profile                                                          =  "profile";
            public static String Preset                                                           =  "preset";
            public static String Level                                                            =  "level";
            public static String Tuning                                                           =  "tuning";
            public static String CommandLine                                                      =  "commandLine";
            public static String RateControlMethod                                                =  "rateControlMethod";
            public static String Quantizer                                                        =  "quantizer";
            public static String RateFactor                                                       =  "rateFactor";
            public static String VBVBufferSize                                                    =  "vbvBufferSize";
            public static String VBVInitialFill                                                   =  "vbvInitialFill";
            public static String VBVMaxRate                                                       =  "vbvMaxRate";
            public static String HRDCompliance                                                    =  "hrdCompliance";
            public static String BufferDelay                                                      =  "bufferDelay";
            public static String EnableStrictCBR                                                  =  "enableStrictCBR";

            /// <summary>
            /// StatFile, EnableSlowFirstPass, StatRead and StatWrite are four independent keys.
            /// This class does not state whether reading and writing may both be set at once.
            /// </summary>
            public static String StatFile                                                         =  "statFile";
            public static String EnableSlowFirstPass                                              =  "enableSlowFirstPass";
            public static String StatRead                                                         =  "statRead";
            public static String StatWrite                                                        =  "statWrite";
        }

        /// <summary>
        /// Each compressor group with a bit-rate key puts its own prefix before the word. This
        /// group uses "audiocompressor/bitrate", while others use "ec3compressor/bitrate" or
        /// "opuscompressor/bitrate", so a general audio bit rate and a codec-specific one are
        /// stored apart.
        /// </summary>
        public class AudioCompressor
        {
            public static String BitRate                                                          =  "audiocompressor/bitrate";
        }

        /// <summary>
        /// Its four keys are bare words with no prefix. "frameDuration", "timeScale" and
        /// "fieldOrder" are the same texts used by a converter group further down, the one that
        /// also declares bare "width" and "height". The strings alone therefore do not show which
        /// converter a value was meant for.
        /// </summary>
        public class MetadataConverter
        {
            public static String FrameDuration                                                    = "frameDuration";
            public static String TimeScale                                                        = "timeScale";
            public static String FieldOrder                                                       = "fieldOrder";
            public static String PreserveOriginalAnc                                              = "preserveOriginalAnc";
        }

        /// <summary>
        /// BitRate and MaxBitRate are separate keys, and so are the two adjustment keys and the two
        /// padded-duration keys. The class holds names only, so any relation between them, such as
        /// a maximum that exceeds the average, is kept by the code that reads them.
        /// </summary>
        public class VideoCompressor
        {
            public static String BitRate                                                          = "videocompressor/bitrate";
            public static String MaxBitRate                                                       = "videocompressor/maxBitrate";
            public static String EnableKeyFrameAdjustment                                         = "videocompressor/enableKeyFrameAdjustment";
            public static String KeyFrameAdjustment                                               = "videocompressor/keyFrameAdjustment";
            public static String PaddedDuration                                                   = "videocompressor/paddedDuration";
            public static String KeyFramePaddedDuration                                           = "videocompressor/keyFramePaddedDuration";
        }

        /// <summary>
        /// Holds eight keys under the "videoconverter/" prefix. TimeScale and FrameDuration here
        /// are a third spelling of that pair, after the frame rate converter's prefixed keys and
        /// the metadata converter's bare ones.
        /// </summary>
        public class VideoConverter
        {
            public static String Width                                                            = "videoconverter/width";
            public static String Height                                                           = "videoconverter/height";
            public static String HorizontalPixelAspectRatio                                       = "videoconverter/horizontalPixelAspectRatio";
            public static String VerticalPixelAspectRatio                                         = "videoconverter/verticalPixelAspectRatio";
            public static String FrameDuration                                                    = "videoconverter/frameDuration";
            public static String TimeScale                                                        = "videoconverter/timeScale";
            public static String FieldOrder                                                       = "videoconverter/fieldOrder";
            public static String ColorSpace                                                       = "videoconverter/colorSpace";
        }

        /// <summary>
        /// This is the largest group. Every key is a bare camelCase word with no prefix, and most
        /// begin with "user". Several settings are split into sets of independent keys, one per
        /// edge or per plane. Crop and mask take one key per edge, and clamping takes a minimum and
        /// a maximum per Y, U and V component. Setting only part of such a set leaves the other
        /// keys unset.
        /// </summary>
        public class VplConverter
        {
            public static String ProcessSimpleImage                                               = "processSimpleImage";
            public static String UserBlurAmount                                                   = "userBlurAmount";
            public static String UserBlurKernelWidth                                              = "userBlurKernelWidth";
            public static String UserSharpenAmount                                                = "userSharpenAmount";
            public static String UserSharpenKernelWidth                                           = "userSharpenKernelWidth";
            public static String UserContrastAmount                                               = "userContrastAmount";
            public static String UserNoiseReductionKernelWidth                                    = "userNoiseReductionKernelWidth";
            public static String UserGammaCorrectionAmount                                        = "userGammaCorrectionAmount";
            public static String UserDynamicRangeAmount                                           = "userDynamicRangeAmount";
            public static String UserPrecisionDithering                                           = "userPrecisionDithering";
            public static String UserResizeKernel                                                 = "userResizeKernel";
            public static String UserLanczosSensitivity                                           = "userLanczosSensitivity";
            public static String UserRotation                                                     = "userRotation";
            public static String UserAspectRatioChangeAlgorithm                                   = "userAspectRatioChangeAlgorithm";
            public static String UserOutputAspectRatio                                            = "userOutputAspectRatio";
            public static String TreatSDInputAs16x9                                               = "treatSDInputAs16x9";
            public static String TreatHDInputAs14x9                                               = "treatHDInputAs14x9";
            public static String AutomaticCropAndMask                                             = "automaticCropAndMask";

            /// <summary>
            /// The crop keys put an underscore before the edge name in both field and text, as in
            /// "userCropValues_Top". ResizeConverter's "cropProperty/topCrop" and its siblings are
            /// unrelated keys.
            /// </summary>
            public static String UserCropValues_Top                                               = "userCropValues_Top";
            public static String UserCropValues_Bottom                                            = "userCropValues_Bottom";
            public static String UserCropValues_Left                                              = "userCropValues_Left";
            public static String UserCropValues_Right                                             = "userCropValues_Right";

            /// <summary>
            /// The mask edges follow the same underscore form as the crop keys. UserMaskMode and
            /// UserMaskColor are separate keys, so setting edge values alone sets neither a mode
            /// nor a color.
            /// </summary>
            public static String UserMaskValues_Top                                               = "userMaskValues_Top";
            public static String UserMaskValues_Bottom                                            = "userMaskValues_Bottom";
            public static String UserMaskValues_Left                                              = "userMaskValues_Left";
            public static String UserMaskValues_Right                                             = "userMaskValues_Right";
            public static String UserMaskMode                                                     = "userMaskMode";
            public static String UserMaskColor                                                    = "userMaskColor";

            public static String LinesAtTop512                                                    = "linesAtTop512";
            public static String LinesAtTop486                                                    = "linesAtTop486";
            public static String LinesAtTop608                                                    = "linesAtTop608";
            /// <summary>
            /// The interlaced-to-interlaced block pairs an auto-detect key with user overrides. The
            /// next block repeats most of these names with IntToProg in place of IntToInt, and
            /// AutoDetectProgressiveToInterlacedConversion starts a third block. Each of the three
            /// conversion directions therefore has keys of its own, and none shares text with
            /// another.
            /// </summary>
            public static String AutoDetectInterlacedToInterlacedConversion                       = "autoDetectInterlacedToInterlacedConversion";
            public static String UserIntToIntDeinterlaceMode                                      = "userIntToIntDeinterlaceMode";
            public static String UserIntToIntDeinterlaceDecimationKeepUppers                      = "userIntToIntDeinterlaceDecimationKeepUppers";
            public static String UserIntToIntInterlaceMode                                        = "userIntToIntInterlaceMode";
            public static String UserAutoDetectIntToIntConvQualityLevel                           = "userAutoDetectIntToIntConvQualityLevel";
            public static String UserApplyInverseTelecine                                         = "userApplyInverseTelecine";
            public static String UserSmoothInterpolation                                          = "userSmoothInterpolation";
            public static String UserIntToIntMotionAdaptiveDeinterlaceFrameThreshold              = "userIntToIntMotionAdaptiveDeinterlaceFrameThreshold";
            public static String UserIntToIntMotionAdaptiveDeinterlaceFieldThreshold              = "userIntToIntMotionAdaptiveDeinterlaceFieldThreshold";
            public static String UserIntToIntMotionCompensatedNoiseThreshold                      = "userIntToIntMotionCompensatedNoiseThreshold";

            public static String AutoDetectInterlacedToProgressiveConversion                      = "autoDetectInterlacedToProgressiveConversion";
            public static String UserIntToProgDeinterlaceMode                                     = "userIntToProgDeinterlaceMode";
            public static String UserAutoDetectIntToProgConvQualityLevel                          = "userAutoDetectIntToProgConvQualityLevel";
            public static String UserIntToProgDeinterlaceDecimationKeepUppers                     = "userIntToProgDeinterlaceDecimationKeepUppers";
            public static String UserIntToProgMotionAdaptiveDeinterlaceFrameThreshold             = "userIntToProgMotionAdaptiveDeinterlaceFrameThreshold";
            public static String UserIntToProgMotionAdaptiveDeinterlaceFieldThreshold             = "userIntToProgMotionAdaptiveDeinterlaceFieldThreshold";
            public static String UserIntToProgMotionCompensatedNoiseThreshold                     = "userIntToProgMotionCompensatedNoiseThreshold";

            public static String AutoDetectProgressiveToInterlacedConversion                      = "autoDetectProgressiveToInterlacedConversion";
            public static String UserProgToIntInterlaceMode                                       = "userProgToIntInterlaceMode";
            public static String UserAutoDetectProgToIntConvQualityLevel                          = "userAutoDetectProgToIntConvQualityLevel";
            public static String UserTelecinePattern                                              = "userTelecinePattern";

            public static String UserInputFrameType                                               = "userInputFrameType";
            public static String UserOutputFrameType                                              = "userOutputFrameType";
            public static String AnchorFrame                                                      = "anchorFrame";
            public static String FramesBeforeAnchor                                               = "framesBeforeAnchor";
            public static String AutoDetectFrameRateConversion                                    = "autoDetectFrameRateConversion";
            public static String UserInterpolationModeChoice                                      = "userInterpolationModeChoice";
            public static String UserForceTemporalInterpolate                                     = "userForceTemporalInterpolate";
            public static String UserPremultipliedAlpha                                           = "userPremultipliedAlpha";
            public static String UserAutoDetectFRConversionQualityLevel                           = "userAutoDetectFRConversionQualityLevel";
            public static String UserSnapFrameThreshold                                           = "userSnapFrameThreshold";

            /// <summary>
            /// The output color space has two current keys, "userOutputColorSpace" and
            /// "userOutputColorSpaceV1". On the input side only the V1 key is marked Obsolete, and
            /// "userInputColorSpace" remains current.
            /// </summary>
            public static String UserOutputColorSpace                                             = "userOutputColorSpace";
            public static String UserOutputColorSpaceV1                                           = "userOutputColorSpaceV1";

            [Obsolete("Deprecated on 9/21/16. The input properties configured on any filter are assumed to be correct. This property violates that assumption by overriding the input color space.")]
            public static String UserInputColorSpaceV1                                            = "userInputColorSpaceV1";

            public static String UserInputColorSpace                                              = "userInputColorSpace";
            public static String UserOutputChromaSiting                                           = "userOutputChromaSiting";
            public static String UserInputChromaSiting                                            = "userInputChromaSiting";
            public static String ChangeColorSpaceBeforeGamma                                      = "changeColorSpaceBeforeGamma";
            public static String UserOutputDimensionMultiple                                      = "userOutputDimensionMultiple";
            public static String UserRGBInverted                                                  = "userRGBInverted";
            public static String UserFadeInTime                                                   = "userFadeInTime";
            public static String UserFadeOutTime                                                  = "userFadeOutTime";

            /// <summary>
            /// Clamping takes six keys, a minimum and a maximum for each of Y, U and V. The class
            /// holds names only, so a minimum of 200 with a maximum of 100 passes through as given.
            /// Keeping the two in order is up to whoever sets them.
            /// </summary>
            public static String UserClampingMinimumY                                             = "userClampingMinimumY";
            public static String UserClampingMaximumY                                             = "userClampingMaximumY";
            public static String UserClampingMinimumU                                             = "userClampingMinimumU";
            public static String UserClampingMaximumU                                             = "userClampingMaximumU";
            public static String UserClampingMinimumV                                             = "userClampingMinimumV";
            public static String UserClampingMaximumV                                             = "userClampingMaximumV";
            public static String UserAlphaMask                                                    = "userAlphaMask";

            public static String UserInvertedMapping                                              = "userInvertedMapping";
            public static String UserGrayscaleImage                                               = "userGrayscaleImage";

            public static String UserPipelineOverlayFrames                                        = "userPipelineOverlayFrames";

            /// <summary>
            /// All thirteen userTimeCompression* keys belong to this group. They are distinct from
            /// the top-level TimeCompressionRatio* and aplTimeCompression* keys, so a setting made
            /// in one family does not reach the others.
            /// </summary>
            public static String UserTimeCompressionBlankTopLines                                 = "userTimeCompressionBlankTopLines";
            public static String UserTimeCompressionBlankBottomLines                              = "userTimeCompressionBlankBottomLines";
            public static String UserTimeCompressionBlankLeftPixels                               = "userTimeCompressionBlankLeftPixels";
            public static String UserTimeCompressionBlankRightPixels                              = "userTimeCompressionBlankRightPixels";
            public static String UserTimeCompressionPreserveTopStartLine                          = "userTimeCompressionPreserveTopStartLine";
            public static String UserTimeCompressionPreserveTopNumLines                           = "userTimeCompressionPreserveTopNumLines";
            public static String UserTimeCompressionCadenceType                                   = "userTimeCompressionCadenceType";
            public static String UserTimeCompressionCadenceSensitivity                            = "userTimeCompressionCadenceSensitivity";
            public static String UserTimeCompressionRetimeMethod                                  = "userTimeCompressionRetimeMethod";
            public static String UserTimeCompressionLtrPropagate                                  = "userTimeCompressionLtrPropagate";
            public static String UserTimeCompressionNoiseReduceStrength                           = "userTimeCompressionNoiseReduceStrength";
            public static String UserTimeCompressionNumThreads                                    = "userTimeCompressionNumThreads";
            public static String UserTimeCompressionEnableQualityAnalysis                         = "userTimeCompressionEnableQualityAnalysis";

            public static String UserCenterCut                                                    = "userCenterCut";

            /// <summary>
            /// The last three keys begin with "custom" instead of "user". CustomCadenceType is a
            /// separate key from UserTimeCompressionCadenceType above.
            /// </summary>
            public static String CustomCadenceType                                                = "customCadenceType";
            public static String CustomCadenceStartPhase                                          = "customCadenceStartPhase";
            public static String CustomMinStageQueueSize                                          = "customMinStageQueueSize";
        }

        public class AudioConverter
        {
            public static String SampleRate                                                       = null;
            public static String Channels                                                         = null;
            public static String Language                                                         = null;

            public static String SourceBitDepth                                                   = null;
            public static String SourceChannelOffset                                              = null;
            public static String SourceProgram                                                    = null;
            public static String UserOutputMap                                                    = null;
            public static String MaxPacketSpacing                                                 = null;
            public static String MeterAudio                                                       = null;
            public static String SumSquares                                                       = null;
            public static String[] ChannelLabel                                                   = null;
        }

        /// <summary>
        /// Holds keys under "subtitleconverter/", split into region* and string* families. A region
        /// margin and a string outline each take their own keys.
        /// </summary>
        public class SubtitleConverter
        {
            public static String StringFontSize                                                   = "subtitleconverter/stringFontSize";
            public static String RegionBackgroundColor                                            = "subtitleconverter/regionBackgroundColor";
            public static String RegionFontScale                                                  = "subtitleconverter/regionFontScale";
            /// <summary>
            /// Each margin edge has its own key, as with the crop and mask keys elsewhere. Setting
            /// RegionMarginLeft leaves the other three margins unset.
            /// </summary>
            public static String RegionMarginLeft                                                 = "subtitleconverter/regionMarginLeft";
            public static String RegionMarginRight                                                = "subtitleconverter/regionMarginRight";
            public static String RegionMarginTop                                                  = "subtitleconverter/regionMarginTop";
            public static String RegionMarginBottom                                               = "subtitleconverter/regionMarginBottom";
            public static String StringForegroundColor                                            = "subtitleconverter/stringForegroundColor";
            public static String StringBackgroundColor                                            = "subtitleconverter/stringBackgroundColor";
            public static String SubtitleCaptionImmediate                                         = "subtitleconverter/subtitleCaptionImmediate";
            public static String StringDropShadow                                                 = "subtitleconverter/stringDropShadow";
            public static String StringFontFamily                                                 = "subtitleconverter/stringFontFamily";
            public static String StringForceBold                                                  = "subtitleconverter/stringForceBold";
            public static String StringOutlineColor                                               = "subtitleconverter/stringOutlineColor";
            public static String StringOutlineSize                                                = "subtitleconverter/stringOutlineSize";

            /// <summary>
            /// SourceEncoding and the three subtitle* keys after it use the same prefix as the
            /// styling keys above. They are distinct from the flat subtitle* keys near the top of
            /// the class.
            /// </summary>
            public static String SourceEncoding                                                   = "subtitleconverter/sourceEncoding";
            public static String SubtitleCaptionChannel                                           = "subtitleconverter/subtitleCaptionChannel";
            public static String SubtitleDvbPageNumber                                            = "subtitleconverter/subtitleDvbPageNumber";
            public static String SubtitleDvbColorDepth                                            = "subtitleconverter/subtitleDvbColorDepth";
        }

        /// <summary>
        /// Holds ten enums whose members have no explicit values, so each counts from 0 in listed
        /// order, plus a set of bare keys with no prefix. Every enum except SIZE_MODE ends with an
        /// AUTO member, which therefore has the highest number: MA_AUTO is 5, FS_AUTO 4 and DN_AUTO
        /// 6. Adding a member before an AUTO raises its number and changes what any stored int
        /// means.
        /// </summary>
        public class TachyonDarkEnergyConverter {
            /// <summary>
            /// SM_FIT is 0, SM_STRETCH 1 and SM_CROP 2, so default(SIZE_MODE) is SM_FIT.
            /// </summary>
            public enum SIZE_MODE {
                SM_FIT, SM_STRETCH, SM_CROP
            }
            public enum MOTION_AMOUNT {
                MA_XLOW, MA_LOW, MA_MEDIUM, MA_HIGH, MA_XHIGH, MA_AUTO
            }
            public enum FALLBACK_SIZE {
                FS_SMALL, FS_MEDIUM, FS_LARGE, FS_XLARGE, FS_AUTO
            }
            /// <summary>
            /// The numbers are positions, not block sizes. MB_16 is 0, MB_32 is 1, MB_256 is 4 and
            /// MB_AUTO is 5. Casting the int 32 therefore gives an unnamed value, not MB_32.
            /// </summary>
            public enum MOTION_BLOCK_SIZE {
                MB_16, MB_32, MB_64, MB_128, MB_256, MB_AUTO
            }
            /// <summary>
            /// DN_DISABLE is 0, so default(DENOISE_AMOUNT), and any field of this type left unset,
            /// means disabled. The same holds for SHARPEN_AMOUNT, TEXTURE_AMOUNT and
            /// DUSTBUST_AMOUNT, whose first members are also their DISABLE ones.
            /// </summary>
            public enum DENOISE_AMOUNT {
                DN_DISABLE, DN_XLOW, DN_LOW, DN_MEDIUM, DN_HIGH, DN_XHIGH, DN_AUTO
            }
            public enum SHARPEN_AMOUNT {
                SH_DISABLE, SH_XLOW, SH_LOW, SH_MEDIUM, SH_HIGH, SH_XHIGH, SH_AUTO
            }
            public enum TEXTURE_AMOUNT {
                TA_DISABLE, TA_XLOW, TA_LOW, TA_MEDIUM, TA_HIGH, TA_XHIGH, TA_AUTO
            }
            public enum TEXTURE_SIZE {
                TS_XSMALL, TS_SMALL, TS_MEDIUM, TS_LARGE, TS_XLARGE, TS_AUTO
            }
            /// <summary>
            /// TC_COLOR is 0, TC_GRAY 1 and TC_AUTO 2. In this enum the default value is TC_COLOR,
            /// not the AUTO member.
            /// </summary>
            public enum TEXTURE_COLOR {
                TC_COLOR, TC_GRAY, TC_AUTO
            }
            public enum DUSTBUST_AMOUNT {
                DA_DISABLE, DA_XLOW, DA_LOW, DA_MEDIUM, DA_HIGH, DA_XHIGH, DA_AUTO
            }

            public static String TimeScale                                                        = "timeScale";
            public static String FrameDuration                                                    = "frameDuration";
            public static String Width                                                            = "width";
            public static String Height                                                           = "height";
            public static String FieldOrder                                                       = "fieldOrder";
            /// <summary>
            /// The replacement is four keys declared just below. A caller moving off "colorSpace"
            /// sets each of MatrixCoefficients, ColorPrimaries, TransferCharacteristics and
            /// VideoRange, and this class derives none of them from the old key.
            /// </summary>
            [Obsolete("Deprecated on 5/11/2017. Please use the MatrixCoefficients, ColorPrimaries, TransferCharacteristics, and VideoRange properties instead.")]
            public static String ColorSpace                                                       = "colorSpace";
            public static String MatrixCoefficients                                               = "matrixCoefficients";
            public static String ColorPrimaries                                                   = "colorPrimaries";
            public static String TransferCharacteristics                                          = "transferCharacteristics";
            public static String VideoRange                                                       = "videoRange";

            /// <summary>
            /// This key holds the bare "resizeMode", while ResizeConverter.ResizeMode holds
            /// "resizeProperty/resizeMode". They are separate keys even though the trailing word is
            /// the same.
            /// </summary>
            public static String ResizeMode                                                       = "resizeMode";

            public static String EnableMotionCompensation                                         = "enableMotionCompensation";
            public static String MotionAmount                                                     = "motionAmount";
            public static String FallbackSize                                                     = "fallbackSize";
            public static String MotionBlockSize                                                  = "motionBlockSize";
            public static String AllowRemovePulldown                                              = "allowRemovePulldown";
            public static String EnablePostPulldownFilter                                         = "enablePostPulldownFilter";
            public static String IsCartoon                                                        = "isCartoon";
            [Obsolete("Deprecated on 2/10/2017. This property has been renamed and moved to the optimize settings.")]
            public static String HasChromaNoise                                                   = "hasChromaNoise";
            public static String MoreSensitiveRemovePulldown                                      = "moreSensitiveRemovePulldown";
            /// <summary>
            /// These texts do not equal their field names. AllowAddStandardPD holds
            /// "allowAddsStandardPD", and AllowAdd2_2PD holds "allowAdds_2_2PD" with underscores.
            /// Copy each text from its declaration when matching.
            /// </summary>
            public static String AllowAddStandardPD                                               = "allowAddsStandardPD";
            public static String AllowAdd2_2PD                                                    = "allowAdds_2_2PD";
            public static String AllowAdd4_4PD                                                    = "allowAdds_4_4PD";
            public static String AllowAdd4_6PD                                                    = "allowAdds_4_6PD";
            public static String AllowAddEuroPD                                                   = "allowAds_EuroPD";
            public static String AllowAddAdaptivePD                                               = "allowAdds_AdaptivePD";
            public static String CutDetectionSensitivity                                          = "cutDetectionSensitivity";
            public static String DisableGpuCheck                                                  = "disableGpuCheck";

            public static String EnableWatermark                                                  = "enableWatermark";

            public static String AdvancedSettings                                                 = "advancedSettings";

            /// <summary>
            /// EnableOptimizeModule sits ahead of the amount, texture and chroma keys below. Those
            /// keys resemble the DENOISE_AMOUNT, SHARPEN_AMOUNT and TEXTURE_* enums only by name,
            /// because nothing here binds a key to an enum type.
            /// </summary>
            public static String EnableOptimizeModule                                             = "enableOptimizeModule";
            public static String DenoiseAmount                                                    = "denoiseAmount";
            public static String SharpenAmount                                                    = "sharpenAmount";
            public static String TextureAmount                                                    = "textureAmount";
            public static String TextureSize                                                      = "textureSize";
            public static String TextureColor                                                     = "textureColor";
            public static String EnableChromaNoiseRemoval                                         = "enableChromaNoiseRemoval";

            public static String DustBustAmount                                                   = "dustBustAmount";
        }

        public class VpxCompressor
        {
            public static String Profile = null;
            public static String Threads = null;
            public static String ErrorResilienceMode = null;
            public static String Pass = null;
            public static String EncoderDelay = null;
            public static String ResizeAllowed = null;
            public static String ScaledWidth = null;
            public static String ScaledHeight = null;
            public static String ResizeUpThreshold = null;
            public static String ResizeDownThreshold = null;
            public static String RateControlMode = null;
            public static String BitRate = null;
            public static String MinQp = null;
            public static String MaxQp = null;
            public static String UndershootPct = null;
            public static String OvershootPct = null;
            public static String BufferSize = null;
            public static String InitialBufferSize = null;
            public static String TwoPassVbrBiasPct = null;
            public static String TwoPassVbrMinSectionPct = null;
            public static String TwoPassVbrMaxSectionPct = null;
            public static String MinGopLength = null;
            public static String MaxGopLength = null;
            public static String SpatialLayers = null;
            public static String[] SpatialEnableAutoAltRef = null;
            public static String[] SpatialTargetBitrate = null;
            public static String TemporalLayers = null;
            public static String[] TemporalTargetBitrate = null;
            public static String[] TemporalRateDecimator = null;
            public static String TemporalPeriodicity = null;
            public static String[] TemporalLayerId = null;
            public static String[] LayerTargetBitrate = null;
            public static String TemporalLayeringMode = null;
            public static String Deadline = null;
            public static String HorizontalScaleMode = null;
            public static String VerticalScaleMode = null;
            public static String Speed = null;
            public static String EnableAutoRef = null;
            public static String NoiseSensitivity = null;
            public static String Sharpness = null;
            public static String StaticThreshold = null;
            public static String TokenPartitions = null;
            public static String ArnrMaxFrames = null;
            public static String ArnrStrength = null;
            public static String Tuning = null;
            public static String ConstrainedQualityLevel = null;
            public static String MaxIntraBitratePct = null;
            public static String FrameFlags = null;
            public static String MaxInterBitratePct = null;
            public static String GfCbrBoostPct = null;
            public static String FrameTemporalLayerId = null;
            public static String ScreenContentMode = null;
            public static String Lossless = null;
            public static String TileColums = null;
            public static String TileRows = null;
            public static String ParallelDecoding = null;
            public static String AqMode = null;
            public static String FramePeriodicBoost = null;
            public static String TuneContent = null;
            public static String MinGfInterval = null;
            public static String MaxGfInterval = null;
            public static String ColorRange = null;
        }

        public class FlacCompressor
        {
            public static String CompressionLevel  = "flaccompressor/compressionLevel";
        }

        /// <summary>
        /// The three bit-rate keys (maximum, nominal and minimum), the quality key and the
        /// rate-control key are independent strings. Nothing here keeps the minimum below the
        /// nominal below the maximum, or chooses between bit rate and quality.
        /// </summary>
        public class VorbisCompressor
        {
            public static String RateControlMode  = "vorbiscompressor/rateControlMode";
            public static String MaxBitRate       = "vorbiscompressor/maxBitRate";
            public static String NominalBitRate   = "vorbiscompressor/nominalBitRate";
            public static String MinBitRate       = "vorbiscompressor/minBitRate";
            public static String Quality          = "vorbiscompressor/quality";
        }

        public class OpusCompressor
        {
            public static String BitRate          = "opuscompressor/bitrate";
            public static String Complexity       = "opuscompressor/complexity";
        }

        /// <summary>
        /// Holds small classes whose public int fields carry DibProperty attributes, obsolete keys
        /// under an "mplConverter/" prefix, current keys under that prefix, and a final block of
        /// bare keys. The obsolete messages point to that bare block. Inside MplConverter, the
        /// nested class names take precedence over same-named types imported by the usings.
        /// </summary>
        public class MplConverter
        {
            /// <summary>
            /// Stage, Action and TranslatorStage have the same shape: two int fields whose
            /// attributes give the texts "to" and "from" with DibPropertyType.Four. Here each
            /// attribute text equals its field name. The three types are still distinct, so a Stage
            /// cannot be assigned where a TranslatorStage is expected.
            /// </summary>
            public class Stage
            {
                [DibProperty("to", DibPropertyType.Four)]      public int to;
                [DibProperty("from", DibPropertyType.Four)]    public int from;
            }

            /// <summary>
            /// Inside MplConverter, the simple name Action means this class rather than the
            /// System.Action delegate brought in by using System. Code in this scope that needs the
            /// delegate must write System.Action.
            /// </summary>
            public class Action
            {
                [DibProperty("to", DibPropertyType.Four)]      public int to;
                [DibProperty("from", DibPropertyType.Four)]    public int from;
            }

            public class TranslatorStage
            {
                [DibProperty("to", DibPropertyType.Four)]      public int to;
                [DibProperty("from", DibPropertyType.Four)]    public int from;
            }

            /// <summary>
            /// InserterStage and InterpolatorStage each carry one int field tagged "type". This
            /// class gives no meaning to the number it holds.
            /// </summary>
            public class InserterStage
            {
                [DibProperty("type", DibPropertyType.Four)]    public int type;
            }

            public class InterpolatorStage
            {
                [DibProperty("type", DibPropertyType.Four)]    public int type;
            }

            /// <summary>
            /// The replacement drops both the "mplConverter/" prefix and the word "enabled":
            /// "mplConverter/reorderEnabled" becomes "insertReorderer". The old and new keys
            /// therefore never match.
            /// </summary>
            [Obsolete("Deprecated on 3/7/2017. Please use InsertReorderer instead.")]
            public static String ReorderEnabled                                          = "mplConverter/reorderEnabled";

            /// <summary>
            /// This key and the next two all name SourceInserters as their replacement, which is
            /// the single key "sourceInserters". Three separate keys thus fold into whatever that
            /// one key holds.
            /// </summary>
            [Obsolete("Deprecated on 3/7/2017. Please use SourceInserters instead.")]
            public static String InsertAfd                                               = "mplConverter/insertAfd";

            [Obsolete("Deprecated on 3/7/2017. Please use SourceInserters instead.")]
            public static String InsertCaptionHint                                       = "mplConverter/insertCaptionHint";

            [Obsolete("Deprecated on 3/7/2017. Please use SourceInserters instead.")]
            public static String InsertSourceVitcTimecode                                = "mplConverter/insertSourceVitcTimecode";

            /// <summary>
            /// This key and DestinationInserters both point to TargetInserters. Its text,
            /// "targetInserters", shares neither the prefix nor the word "destination" with them.
            /// </summary>
            [Obsolete("Deprecated on 3/7/2017. Please use TargetInserters instead.")]
            public static String InsertDestinationVitcTimecode                           = "mplConverter/insertDestinationVitcTimecode";

            [Obsolete("Deprecated on 3/7/2017. Please use TargetInserters instead.")]
            public static String DestinationInserters                                    = "mplConverter/destinationInserters";

            /// <summary>
            /// These prefixed keys are not marked Obsolete. Two naming styles for this converter
            /// are therefore current at once: the prefixed keys here and the bare ones below.
            /// </summary>
            public static String InsertDefaultTimeCodeDeformatters                       = "mplConverter/insertDefaultTimeCodeDeformatters";
            public static String InsertDefaultAncillaryDeformatters                      = "mplConverter/insertDefaultAncillaryDeformatters";
            public static String InsertDefaultC708Deformatters                           = "mplConverter/insertDefaultC708Deformatters";
            public static String InsertDefaultC608Deformatters                           = "mplConverter/insertDefaultC608Deformatters";
            public static String InterlacedMetadata                                      = "mplConverter/interlacedMetadata";
            public static String IgnoreClosedCaptionErrors                               = "mplConverter/ignoreClosedCaptionErrors";
            public static String InsertDefaultCaptionServiceDescriptor                   = "mplConverter/insertDefaultCaptionServiceDescriptor";
            public static String Repack708                                               = "mplConverter/repack708";
            public static String AfdValue                                                = "mplConverter/afdValue";
            public static String AfdAspectRatio                                          = "mplConverter/afdAspectRatio";
            public static String UseOriginalFramesMode                                   = "mplConverter/useOriginalFramesMode";
            public static String IgnoreCaptionsFrameRates                                = "mplConverter/ignoreCaptionsFrameRates";
            public static String DisableUnsupportedSourceCaptionsOptions                 = "mplConverter/disableUnsupportedSourceCaptionsOptions";
            public static String DisableUnsupportedOutputCaptionsOptions                 = "mplConverter/disableUnsupportedOutputCaptionsOptions";
            public static String DisableDeformatter                                      = "mplConverter/disableDeformatter";
            public static String DisableFormatter                                        = "mplConverter/disableFormatter";

            /// <summary>
            /// These are the nine bare keys that the Obsolete messages above name as replacements.
            /// Deformatters here holds "deformatters", which differs from
            /// SubtitleAttacher.Deformatters ("subtitleAttacher/deformatters") and from the
            /// top-level "mplDisableDeformatters".
            /// </summary>
            public static String InsertReorderer                                         = "insertReorderer";
            public static String InsertAttacher                                          = "insertAttacher";
            public static String Deformatters                                            = "deformatters";
            public static String SourceInserters                                         = "sourceInserters";
            public static String SourceTranslators                                       = "sourceTranslators";
            public static String Interpolators                                           = "interpolators";
            public static String TargetTranslators                                       = "targetTranslators";
            public static String TargetInserters                                         = "targetInserters";
            public static String Formatters                                              = "formatters";
        }

        /// <summary>
        /// Holds two enums with explicit values and ten keys under one shared path prefix.
        /// </summary>
        public class CivolutionWatermarkConverter
        {
            /// <summary>
            /// The numbers run opposite to strength: VeryHigh is 0 and VeryLow is 4.
            /// default(WatermarkStrength) is therefore VeryHigh, and a test such as value &gt;
            /// WatermarkStrength.Medium selects Low and VeryLow only.
            /// </summary>
            public enum WatermarkStrength
            {
                VeryHigh         = 0,
                High             = 1,
                Medium           = 2,
                Low              = 3,
                VeryLow          = 4,
            }

            /// <summary>
            /// NotDefined is 2, not 0, so the default value of this enum is G1 rather than
            /// NotDefined. Code that wants an explicit "not defined" must assign NotDefined itself.
            /// </summary>
            public enum WatermarkAlgorithm
            {
                G1               = 0,
                G2               = 1,
                NotDefined       = 2,
            }

            public static String InPlace           = "civolutionConverter/inPlace";
            public static String LicensePath       = "civolutionConverter/licensePath";
            public static String Strength          = "civolutionConverter/strength";
            public static String Payload           = "civolutionConverter/payload";
            public static String AvailableTokens  = "civolutionConverter/availableTokens";
            public static String KeyIndex         = "civolutionConverter/keyIndex";
            public static String Version          = "civolutionConverter/version";
            public static String Keys             = "civolutionConverter/keys";
            public static String KeyAlgorithm     = "civolutionConverter/keyAlgorithm";
            public static String KeyName          = "civolutionConverter/keyName";
        }

        /// <summary>
        /// Holds a log-level enum with a negative member, a class enum whose values repeat, and
        /// four keys under one shared path prefix.
        /// </summary>
        public class XavcCompressor
        {
            /// <summary>
            /// LL_NONE is -1, below LL_ERROR at 0. The default value 0 is therefore LL_ERROR, not
            /// LL_NONE, so a field of this type left unset names the error level. The values rise
            /// to LL_DEBUG at 3.
            /// </summary>
            public enum LOG_LEVEL
            {
                LL_NONE          = -1,
                LL_ERROR         = 0,
                LL_WARNING       = 1,
                LL_INFO          = 2,
                LL_DEBUG         = 3,
            }

            /// <summary>
            /// Several members share numbers. AVC_INTRA_CLASS_50 and XAVC_INTRA_CLASS_50 are both
            /// 1, and 6 is held by AVC_INTRA_CLASS_220, AVC_ULTRA_HD_444 and AVC_ULTRA_2K_444.
            /// Because an enum value is only its number, these aliases are equal under ==, and a
            /// switch cannot list two of them as separate case labels. ToString and Enum.GetName
            /// return one of the names sharing the value, not necessarily the one assigned. No
            /// member is 0, so default(Constraints) has no name.
            /// </summary>
            public enum Constraints
            {
                AVC_INTRA_CLASS_50       = 1,
                AVC_INTRA_CLASS_100      = 2,
                AVC_INTRA_CLASS_200      = 3,
                AVC_INTRA_CLASS_300      = 4,
                AVC_INTRA_CLASS_480      = 5,
                AVC_INTRA_CLASS_220      = 6,
                AVC_INTRA_CLASS_600      = 7,

                XAVC_INTRA_CLASS_50      = 1,
                XAVC_INTRA_CLASS_100     = 2,
                XAVC_INTRA_CLASS_200     = 3,
                XAVC_INTRA_CLASS_300     = 4,
                XAVC_INTRA_CLASS_480     = 5,

                AVC_ULTRA_2K_422         = 2,
                AVC_ULTRA_4K_422         = 4,
                AVC_ULTRA_HD_444         = 6,
                AVC_ULTRA_2K_444         = 6,
                AVC_ULTRA_4K_444         = 7,
                XAVC_CLASS_X25           = 8,
                XAVC_CLASS_X35           = 9,
                XAVC_CLASS_X50           = 10,
                XAVC_CLASS_X100          = 11,
                XAVC_CLASS_X140          = 12,
                XAVC_CLASS_X188          = 13,
                XAVC_CLASS_X200          = 14,
                XAVC_CLASS_X300          = 15,
                XAVC_CLASS_P40           = 16,
                XAVC_CLASS_P80           = 17,
                XAVC_CLASS_P126          = 18,
                XAVC_CLASS_P156          = 19,
                XAVC_CLASS_P188          = 20,
                XAVC_CLASS_P300          = 21,

                AVC_ULTRA_CLASS_G50      = 22,
                AVC_ULTRA_CLASS_G25      = 23,
                AVC_ULTRA_CLASS_G12      = 24,
                AVC_ULTRA_CLASS_G6       = 25
            }

            /// <summary>
            /// LogLevel here has a prefixed text, distinct from H265Compressor's bare "logLevel".
            /// Nothing in this class ties the Class key to the Constraints enum.
            /// </summary>
            public static String LogLevel          = "xavcCompressor/logLevel";
            public static String LibPath           = "xavcCompressor/libPath";
            public static String ExtraSei          = "xavcCompressor/extraSei";
            public static String Class             = "xavcCompressor/class";
        }

        /// <summary>
        /// Holds twelve keys. The flat subtitle* keys near the top of the class have similar names
        /// but different texts, so the two sets are independent.
        /// </summary>
        public class SubtitleAttacher
        {
            public static String Deformatters                                            = "subtitleAttacher/deformatters";
            public static String Initialize                                              = "subtitleAttacher/initialize";
            public static String C608FieldType                                           = "subtitleAttacher/708FieldType";
            public static String ReorderQueueSize                                        = "subtitleAttacher/reorderQueueSize";
            public static String InsertScte20                                            = "subtitleConverter/insertScte20";
            public static String InsertScte21                                            = "subtitleAttacher/insertScte21";
            public static String InsertA53                                               = "subtitleAttacher/insertA53";
            public static String InsertSeiUserData                                       = "subtitleAttacher/insertSeiUserData";
            public static String Translate608to708                                       = "subtitleAttacher/translate608to708";
            public static String FrameOffset                                             = "subtitleAttacher/frameOffset";
            public static String StartingTimeOffset                                      = "subtitleAttacher/startingTimeOffset";
            public static String SomTimecode                                             = "subtitleAttacher/somTimecode";
        }

        /// <summary>
        /// Holds two enums with explicit values and thirteen keys under one shared path prefix.
        /// </summary>
        public class ComprimatoJpeg2000Decompressor
        {
            /// <summary>
            /// The values are spread out (0, 10, 20, 40 and 100), so stepping by one from a member
            /// lands on an unnamed value: LL_ERROR + 1 is 11. Ordered comparisons still work,
            /// because the numbers rise from LL_SILENT to LL_DEBUG. The compressor class below has
            /// a LOG_LEVEL with the same names and numbers, but the two are different types and
            /// need a cast to convert.
            /// </summary>
            public enum LOG_LEVEL
            {
                LL_SILENT                            = 0,
                LL_ERROR                             = 10,
                LL_WARNING                           = 20,
                LL_INFO                              = 40,
                LL_DEBUG                             = 100
            };

            /// <summary>
            /// The enum starts at 1, so default(COMPUTE_MODE) is 0, which has no member name, and
            /// an unassigned field of this type holds that unnamed value.
            /// ColorSpaceConverter.ComputeModes numbers its choices differently (Auto 0, Cpu 1,
            /// OpenCL 2), so casting ComputeModes.OpenCL to this enum gives CM_CUDA.
            /// </summary>
            public enum COMPUTE_MODE
            {
                CM_CPU                               = 1,
                CM_CUDA                              = 2,
                CM_OPEN_CL                           = 3
            };

            public static String LogLevel            = "comprimatoJpeg2000DecompressorProperty/logLevel";
            public static String Threads             = "comprimatoJpeg2000DecompressorProperty/threads";
            /// <summary>
            /// DiscardBitDepth and KeepBitDepth are separate keys, as are DiscardLayers and
            /// KeepLayers. This class sets no order or priority between the keys of each pair.
            /// </summary>
            public static String DiscardResolutions  = "comprimatoJpeg2000DecompressorProperty/discardResolutions";
            public static String DiscardBitDepth     = "comprimatoJpeg2000DecompressorProperty/discardBitDepth";
            public static String KeepBitDepth        = "comprimatoJpeg2000DecompressorProperty/keepBitDepth";
            public static String DiscardLayers       = "comprimatoJpeg2000DecompressorProperty/discardLayers";
            public static String KeepLayers          = "comprimatoJpeg2000DecompressorProperty/keepLayers";
            public static String MemoryLimit         = "comprimatoJpeg2000DecompressorProperty/memoryLimit";
            public static String TileLimit           = "comprimatoJpeg2000DecompressorProperty/tileLimit";
            public static String QueueSize           = "comprimatoJpeg2000DecompressorProperty/queueSize";
            public static String PlatformIndex       = "comprimatoJpeg2000DecompressorProperty/platformIndex";
            public static String DeviceIndex         = "comprimatoJpeg2000DecompressorProperty/deviceIndex";
            public static String ComputeMode         = "comprimatoJpeg2000DecompressorProperty/computeMode";
        }

        /// <summary>
        /// Holds five enums with explicit values and thirty keys under one shared path prefix. Its
        /// LOG_LEVEL and COMPUTE_MODE repeat the decompressor's numbers but are separate types.
        /// </summary>
        public class ComprimatoJpeg2000Compressor
        {
            public enum LOG_LEVEL
            {
                LL_SILENT                            = 0,
                LL_ERROR                             = 10,
                LL_WARNING                           = 20,
                LL_INFO                              = 40,
                LL_DEBUG                             = 100
            };

            /// <summary>
            /// EM_DEFAULT is 0, so default(ENCODING_MODE) is EM_DEFAULT.
            /// </summary>
            public enum ENCODING_MODE
            {
                EM_DEFAULT                           = 0,
                EM_RATE_HINT                         = 1
            };

            public enum COMPUTE_MODE
            {
                CM_CPU                               = 1,
                CM_CUDA                              = 2,
                CM_OPEN_CL                           = 3
            };

            /// <summary>
            /// The members are numbered 0 to 4 in listed order, so PRG_LRCP is the default value.
            /// The top-level "comprimatoJpeg2000Prog" and "Jpeg2000CODProgressionOrder" keys are
            /// separate from this class's Progression key.
            /// </summary>
            public enum PROGRESSION
            {
                PRG_LRCP                             = 0,
                PRG_RLCP                             = 1,
                PRG_RPCL                             = 2,
                PRG_PCRL                             = 3,
                PRG_CPRL                             = 4
            };

            /// <summary>
            /// The numbers fall in three bands: 0 to 6, then 100 and 101, then 200 to 211. A cast
            /// from a number between the bands, such as 7 or 150, gives a PROFILE with no name, and
            /// Enum.IsDefined tells such gaps apart from named values. PRF_NONE at 0 is the
            /// default.
            /// </summary>
            public enum PROFILE
            {
                PRF_NONE                             = 0,
                PRF_BROADCAST_IRREVERSIBLE_SINGLE_TILE  = 1,
                PRF_BROADCAST_IRREVERSIBLE_MULTI_GRID   = 2,
                PRF_BROADCAST_IRREVERSIBLE_MULTI_STRIPES= 3,
                PRF_BROADCAST_REVERSIBLE_SINGLE_TILE    = 4,
                PRF_BROADCAST_REVERSIBLE_MULTI_GRID     = 5,
                PRF_BROADCAST_REVERSIBLE_MULTI_STRIPES  = 6,
                PRF_DCI_2K                              = 100,
                PRF_DCI_4K                              = 101,
                PRF_IMF_2K_IRREVERSIBLE_SINGLE_TILE     = 200,
                PRF_IMF_4K_IRREVERSIBLE_SINGLE_TILE     = 201,
                PRF_IMF_8K_IRREVERSIBLE_SINGLE_TILE     = 202,
                PRF_IMF_2K_REVERSIBLE_SINGLE_TILE       = 203,
                PRF_IMF_2K_REVERSIBLE_MULTI_TILE_1024   = 204,
                PRF_IMF_4K_REVERSIBLE_SINGLE_TILE       = 205,
                PRF_IMF_4K_REVERSIBLE_MULTI_TILE_1024   = 206,
                PRF_IMF_4K_REVERSIBLE_MULTI_TILE_2048   = 207,
                PRF_IMF_8K_REVERSIBLE_SINGLE_TILE       = 208,
                PRF_IMF_8K_REVERSIBLE_MULTI_TILE_1024   = 209,
                PRF_IMF_8K_REVERSIBLE_MULTI_TILE_2048   = 210,
                PRF_IMF_8K_REVERSIBLE_MULTI_TILE_4096   = 211
            };

            public static String LogLevel            = "comprimatoJpeg2000CompressorProperty/logLevel";
            public static String Threads             = "comprimatoJpeg2000CompressorProperty/threads";
            public static String BitRate             = "comprimatoJpeg2000CompressorProperty/bitRate";
            public static String EnableMCT           = "comprimatoJpeg2000CompressorProperty/enableMCT";
            public static String InsertSOPMarkers    = "comprimatoJpeg2000CompressorProperty/insertSOPMarkers";
            public static String InsertEPHMarkers    = "comprimatoJpeg2000CompressorProperty/insertEPHMarkers";
            public static String InsertTLMMarkers    = "comprimatoJpeg2000CompressorProperty/insertTLMMarkers";
            public static String Lossless            = "comprimatoJpeg2000CompressorProperty/lossless";
            public static String Profile             = "comprimatoJpeg2000CompressorProperty/profile";
            public static String Level               = "comprimatoJpeg2000CompressorProperty/level";
            public static String SubLevel            = "comprimatoJpeg2000CompressorProperty/subLevel";
            public static String ResoutionCount      = "comprimatoJpeg2000CompressorProperty/resoutionCount";
            public static String TileWidth           = "comprimatoJpeg2000CompressorProperty/tileWidth";
            public static String TileHeight          = "comprimatoJpeg2000CompressorProperty/tileHeight";
            public static String CodeblockWidth      = "comprimatoJpeg2000CompressorProperty/codeblockWidth";
            public static String CodeblockHeight     = "comprimatoJpeg2000CompressorProperty/codeblockHeight";
            public static String PrecinctWidth       = "comprimatoJpeg2000CompressorProperty/precinctWidth";
            public static String PrecinctHeight      = "comprimatoJpeg2000CompressorProperty/precinctHeight";
            public static String Quantization        = "comprimatoJpeg2000CompressorProperty/quantization";
            public static String BitDepth            = "comprimatoJpeg2000CompressorProperty/bitDepth";
            public static String GuardBits           = "comprimatoJpeg2000CompressorProperty/guardBits";
            public static String Progression         = "comprimatoJpeg2000CompressorProperty/progression";
            public static String Capabilities        = "comprimatoJpeg2000CompressorProperty/capabilities";
            public static String EncodingMode        = "comprimatoJpeg2000CompressorProperty/encodingMode";
            public static String MemoryLimit         = "comprimatoJpeg2000CompressorProperty/memoryLimit";
            public static String TileLimit           = "comprimatoJpeg2000CompressorProperty/tileLimit";
            public static String QueueSize           = "comprimatoJpeg2000CompressorProperty/queueSize";
            public static String PlatformIndex       = "comprimatoJpeg2000CompressorProperty/platformIndex";
            public static String DeviceIndex         = "comprimatoJpeg2000CompressorProperty/deviceIndex";
            public static String ComputeMode         = "comprimatoJpeg2000CompressorProperty/computeMode";
        }

        public class ColorSpaceConverter
        {
            /// <summary>
            /// The members are numbered by position (Auto 0, Cpu 1, OpenCL 2), so
            /// default(ComputeModes) is Auto. These numbers do not line up with the COMPUTE_MODE
            /// enums in the Jpeg2000 classes, which start at 1.
            /// </summary>
            public enum ComputeModes
            {
                Auto,
                Cpu,
                OpenCL
            }

            public static String MatrixCoefficients                                       =  "colorSpaceconverterProperty/SourceColorPrimaries";
            public static String ColorPrimaries                                           =  "colorSpaceconverterProperty/TargetColorPrimaries";
            public static String TransferCharacteristics                                  =  "colorSpaceconverterProperty/targetTransferCharacteristics";
            public static String VideoRange                                               =  "colorSpaceconverterProperty/SourceVideoRange";
            /// <summary>
            /// WhitePoint, BlackPoint and QueueSize use the "colorSpaceConverter/" prefix, while
            /// the other keys here use "colorSpaceconverterProperty/". A prefix match on one form
            /// misses the keys in the other.
            /// </summary>
            public static String WhitePoint                                               =  "colorSpaceConverter/whitePoint";
            public static String BlackPoint                                               =  "colorSpaceConverter/blackPoint";
            public static String QueueSize                                                =  "colorSpaceConverter/queueSize";
            public static String ComputeMode                                              =  "colorSpaceconverterProperty/computeMode";
        }

        /// <summary>
        /// Holds four margin keys, one per edge, and two keys whose field names match
        /// H265Compressor's MaxCLL and MaxFALL. Here the texts carry the "lightLevelAnalyzer/"
        /// prefix, so the analyzer's keys and the compressor's bare "maxCLL" and "maxFALL" are
        /// separate strings. A value stored under one is not found under the other.
        /// </summary>
        public class LightLevelAnalyzer
        {
            public static String LeftMargin                                               = "lightLevelAnalyzer/leftMargin";
            public static String RightMargin                                              = "lightLevelAnalyzer/rightMargin";
            public static String TopMargin                                                = "lightLevelAnalyzer/topMargin";
            public static String BottomMargin                                             = "lightLevelAnalyzer/bottomMargin";
            public static String MaxCLL                                                   = "lightLevelAnalyzer/maxCLL";
            public static String MaxFALL                                                  = "lightLevelAnalyzer/maxFALL";
        }
    }
}
