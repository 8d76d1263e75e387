/*
 * Holds named static string fields, grouped under nested classes, together with enums and a few
 * small attribute-tagged classes used next to them. No field has an initializer and the class
 * declares no static constructor, so every string and string array starts as null until other code
 * assigns it. The fields are public and not readonly, so any caller can assign or replace them at
 * any time. Same-named fields in different nested classes are separate storage, except that
 * classes deriving from OpenCLVideoConverter reach its single QueueSize field. Enum members
 * without explicit values number from 0 in declaration order, so inserting or reordering members
 * renumbers every member after the change.
 */
namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// The class is neither static nor sealed, so it gets an implicit public parameterless
    /// constructor and can be derived from. Its instances carry no data, because each of its own
    /// members is either a static field or a nested type.
    /// </summary>
    public class CodeBookProperty
    {
        /// <summary>
        /// The top-level fields share no storage with the nested classes. For example,
        /// CodeBookProperty.Profile and CodeBookProperty.H265Compressor.Profile are unrelated
        /// fields, so assigning one leaves the other null or at whatever value it last held.
        /// </summary>
        public static string OutputFormat;
        public static string Tracks;
        public static string Variants;
        public static string Profile;
        public static string MainConceptAacProfile;
        public static string AplRequestedSamples;
        public static string AplVideoTimeScale;
        public static string AplVideoFrameDuration;
        /// <summary>
        /// Despite the word Array in their names, MixGainArray, MixOutputGainArray, MergeMixArray
        /// and MergeRouteArray are single string fields. They are not string[] like the array
        /// fields declared in AudioConverter, KantarWatermarkConverter and VpxCompressor, and they
        /// can't be indexed.
        /// </summary>
        public static string MixGainArray;
        public static string MixMatrix;
        public static string MixOutputGainArray;
        public static string MergeMixArray;
        public static string MergeRouteArray;
        public static string PreferredFormats;
        public static string PreferredAudioDuration;
        public static string PreferredAudioSampleRate;
        /// <summary>
        /// The Apl time-compression and fade fields here are separate from the UserTimeCompression
        /// and UserFade fields in VplConverter and from the fields in AudioFadeConverter. Writing
        /// one group has no effect on what the others read.
        /// </summary>
        public static string AplTimeCompressionSpeech;
        public static string AplTimeCompressionEnablePitchCorrection;
        public static string AplFadeIn;
        public static string AplFadeOut;
        public static string AplCrossFade;
        public static string AplTotalDuration;
        /// <summary>
        /// These top-level Subtitle fields do not share storage with SubtitleAttacher's fields,
        /// even where the names are close, such as SubtitleReorderQueueSize and
        /// SubtitleAttacher.ReorderQueueSize, or SubtitleSomTimecode and
        /// SubtitleAttacher.SomTimecode.
        /// </summary>
        public static string SubtitleA53;
        public static string SubtitleBitmapWidth;
        public static string SubtitleBitmapHeight;
        public static string SubtitleReorderQueueSize;
        public static string SubtitleInitialize;
        public static string SubtitleScte20;
        public static string SubtitleScte21;
        public static string SubtitleSeiUserData;
        public static string SubtitleFrameOffset;
        public static string SubtitleStartingTimeOffset;
        public static string SubtitleSomTimecode;
        public static string SubtitleEnable608to708;
        public static string VideoDecompressorFlushEveryFrame;
        public static string VideoDecompressorDeinterlace;
        public static string VideoDecompressorDisableMetadata;
        public static string VideoDecompressorHalfSize;
        public static string VideoDecompressorQuarterSize;
        public static string VplEvaluationLogo;
        public static string FilterLowPriority;
        public static string FilterThreads;
        public static string Jpeg2000CompressorPackAdv212;
        public static string Jpeg2000CompressorJp2cFraming;
        public static string Jpeg2000CompressorQuickTimeMarker;
        public static string DeinterlacerMode;
        public static string Jpeg2000SIZBitDepth;
        public static string Jpeg2000SIZChromaSubsampling;
        public static string Jpeg2000CODReversible;
        public static string Jpeg2000CODUseSOP;
        public static string Jpeg2000CODUseEPH;
        public static string Jpeg2000SIZProfile;
        public static string Jpeg2000CODDwtLevel;
        public static string Jpeg2000CODBlkDimensions;
        public static string Jpeg2000CODProgressionOrder;
        public static string Jpeg2000CODPrecinctDimensions;
        public static string Jpeg2000CODQualityLayer;
        public static string Jpeg2000SIZTileSize;
        public static string ComprimatoJpeg2000MCT;
        public static string ComprimatoJpeg2000SOP;
        public static string ComprimatoJpeg2000EPH;
        public static string ComprimatoJpeg2000TLM;
        public static string ComprimatoJpeg2000Lossless;
        public static string ComprimatoJpeg2000DCI;
        public static string ComprimatoJpeg2000CompTparts;
        public static string ComprimatoJpeg2000ResCount;
        public static string ComprimatoJpeg2000TileWidth;
        public static string ComprimatoJpeg2000TileHeight;
        public static string ComprimatoJpeg2000CblkWidth;
        public static string ComprimatoJpeg2000CblkHeight;
        public static string ComprimatoJpeg2000PrecinctWidth;
        public static string ComprimatoJpeg2000PrecinctHeight;
        public static string ComprimatoJpeg2000BitDepth;
        public static string ComprimatoJpeg2000QuantizationCoef;
        public static string ComprimatoJpeg2000Capabilities;
        public static string ComprimatoJpeg2000Prog;
        public static string ComprimatoJpeg2000Mode;
        public static string ComprimatoJpeg2000CudaNum;
        public static string ComprimatoJpeg2000CudaMemory;
        public static string ComprimatoJpeg2000CudaTileLimit;
        public static string ComprimatoJpeg2000QueueSize;
        public static string ComprimatoJpeg2000DiscardMetadata;
        public static string EC3DecompressDRC_Mode;
        public static string EC3DecompressDRC_Boost;
        public static string EC3DecompressDRC_Cut;
        public static string MplDisableDeformatters;
        public static string MplInsertDefaultCaptionServiceDescriptor;
        /// <summary>
        /// MplSectionIndex and its neighbours are separate from MplConverter's fields. In
        /// particular, MplInsertDefaultCaptionServiceDescriptor and
        /// MplConverter.InsertDefaultCaptionServiceDescriptor are two independent fields that can
        /// hold different values.
        /// </summary>
        public static string MplSectionIndex;
        public static string MplUseScreen;
        public static string NielsenWatermarkChannel;
        public static string JpegCompressorQuality;
        public static string JpegCompressorRestartInterval;
        public static string CaptionAnalyzerEnableTtml;
        public static string CaptionAnalyzerEnableWebVtt;
        public static string CaptionAnalyzerTtml;
        public static string CaptionAnalyzerWebVtt;
        public static string ReuseCount;
        /// <summary>
        /// The X262 and X264 fields live at top level, while H264Compressor and H265Compressor each
        /// hold their own set. Similar names in the two places, such as X264Preset and
        /// H264Compressor.Preset, are different fields with no link between them.
        /// </summary>
        public static string X262GopLength;
        public static string X262Chroma;
        public static string X262IntraDCPrecision;
        public static string X262EnableBAdapt;
        public static string X262EnableFastPSkip;
        public static string X262Threads;
        public static string X262InterIPFrames;
        public static string X262StrictGopStructure;
        public static string X264OpenGop;
        public static string X264Profile;
        public static string X264Tuning;
        public static string X264Preset;
        public static string X264Level;
        public static string X264CommandLine;
        public static string X264AdaptiveQuantizationStrength;
        public static string X264Lookahead;
        public static string X264IPRatio;
        public static string X264PBRatio;
        public static string X264RateControlMethod;
        public static string X264Quantizer;
        public static string X264RateFactor;
        public static string X264VBVBufferSize;
        public static string X264VBVInitialFill;
        public static string X264VBVMaxRate;
        public static string X264HRDCompliance;
        public static string X264BufferDelay;
        /// <summary>
        /// A field marked Obsolete still compiles and holds a value like any other. Each reference
        /// to it produces compiler warning CS0618 with the attribute's text. The attribute passes
        /// no error flag, so builds fail only where warnings are treated as errors.
        /// </summary>
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265Lookahead;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265RepeatHeaders;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265KeyFrameInt;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265OpenGop;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265SceneCutThreshold;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X262SceneCutThreshold;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265MaxBFrames;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265AdaptiveBFrameScheduling;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265BPyramid;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265MaxRefFrames;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265VideoFormat;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265Level;
        /// <summary>
        /// These three carry a different Obsolete message from their neighbours but behave the same
        /// way. They remain ordinary assignable static strings and are flagged only by a warning
        /// wherever code names them.
        /// </summary>
        [System.Obsolete("This property will be removed sometime after 2/11/17. There is no need for this property since video compressors do not change the color space. All input properties are assumed to be correct, if they are deemed incorrect they should be adjusted externally to the compressor.")]
        public static string X265ColorPrimaries;
        [System.Obsolete("This property will be removed sometime after 2/11/17. There is no need for this property since video compressors do not change the color space. All input properties are assumed to be correct, if they are deemed incorrect they should be adjusted externally to the compressor.")]
        public static string X265TransferCharacteristics;
        [System.Obsolete("This property will be removed sometime after 2/11/17. There is no need for this property since video compressors do not change the color space. All input properties are assumed to be correct, if they are deemed incorrect they should be adjusted externally to the compressor.")]
        public static string X265ColorMatrix;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265IPRatio;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265AdaptiveQuantizationStrength;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265Profile;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265Tuning;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265Preset;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265CommandLine;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265RateControlMethod;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265Quantizer;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265RateFactor;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265VBVBufferSize;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265VBVInitialFill;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265VBVMaxRate;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265HRDCompliance;
        [System.Obsolete("Deprecated on 12/6/16. Please use the properties defined in CodeBookProperty.H265Compressor")]
        public static string X265BufferDelay;
        /// <summary>
        /// Both sample-aspect fields are still separate strings that start null. Marking them
        /// Obsolete removes nothing, so reflection or string-based lookups over the class will
        /// still find them.
        /// </summary>
        [System.Obsolete("Deprecated on 12/6/16. The sample aspect ratio is determined from the input properties, which are assumed to be correct.")]
        public static string X265SampleAspectRatioWidth;
        [System.Obsolete("Deprecated on 12/6/16. The sample aspect ratio is determined from the input properties, which are assumed to be correct.")]
        public static string X265SampleAspectRatioHeight;
        public static string TimeCompressionRatioNumerator;
        public static string TimeCompressionRatioDenominator;
        public static string TimeCompressionQualityMetrics;
        public static string InitialTimeCode;
        public static string StartTimeCodeOverride;

        /// <summary>
        /// Base class for OpenCLVideoFormatConverter and OpenCLColorSpaceConverter. Static fields
        /// are not copied into derived classes, so QueueSize reached through either derived name is
        /// this one field. Setting OpenCLVideoFormatConverter.QueueSize therefore changes what
        /// OpenCLColorSpaceConverter.QueueSize reads.
        /// </summary>
        public class OpenCLVideoConverter
        {
            public static string QueueSize;
        }

        /// <summary>
        /// Adds its own MatrixCoefficients and VideoRange. These share no storage with the
        /// same-named fields in OpenCLColorSpaceConverter or VideoFormatConverter, because neither
        /// of those classes is a base of this one.
        /// </summary>
        public class OpenCLVideoFormatConverter : OpenCLVideoConverter
        {
            public static string MatrixCoefficients;
            public static string VideoRange;
        }

        /// <summary>
        /// This class inherits nothing, so its overlay width, height and position fields are
        /// separate from the older sizing fields in VideoOverlayConverter.
        /// </summary>
        public class TimecodeOverlayConverter
        {
            public static string TimecodeBitmapReference;
            public static string TimecodeOverlayAlpha;
            public static string OverlayWidth;
            public static string OverlayHeight;
            public static string OverlayPosX;
            public static string OverlayPosY;
        }

        public class VideoFormatConverter
        {
            public static string MatrixCoefficients;
        }

        public class FrameRateConverter
        {
            /// <summary>
            /// Implicitly numbered: NearestNeighbor is 0 and MotionCompensated is 1. So
            /// default(ConversionMode), which is the value of an unset field or array slot of this
            /// type, is NearestNeighbor.
            /// </summary>
            public enum ConversionMode
            {
                NearestNeighbor,
                MotionCompensated
            }

            /// <summary>
            /// Low, Medium and High take the values 0, 1 and 2. The trailing comma after High is
            /// allowed by C# and adds no member.
            /// </summary>
            public enum SearchStrength
            {
                Low,
                Medium,
                High,
            }

            public static string TimeScale;
            public static string FrameDuration;
            /// <summary>
            /// Mode and Strength are declared as string, not as the two enum types above. Nothing
            /// in the type system ties a ConversionMode or SearchStrength value to these fields.
            /// </summary>
            public static string Mode;
            public static string Strength;
        }

        public class VideoOverlayConverter
        {
            /// <summary>
            /// VideoOverlays stays current alongside Bitmap, Top, Bottom, Left and Right. All are
            /// plain strings, and none of them is derived from the Obsolete fields declared between
            /// them.
            /// </summary>
            public static string VideoOverlays;

            [System.Obsolete("Deprecated on 8/30/16. Please use Group instead.")]
            public static string VideoOverlayGroup;
            [System.Obsolete("Deprecated on 8/30/16. Please use Bitmap instead.")]
            public static string VideoOverlayBitmap;
            [System.Obsolete("Deprecated on 8/30/16. Please Top, Bottom, Left, Right instead.")]
            public static string VideoOverlayWidth;
            [System.Obsolete("Deprecated on 8/30/16. Please Top, Bottom, Left, Right instead.")]
            public static string VideoOverlayHeight;
            [System.Obsolete("Deprecated on 8/30/16. Please Top, Bottom, Left, Right instead.")]
            public static string VideoOverlayPosX;
            [System.Obsolete("Deprecated on 8/30/16. Please Top, Bottom, Left, Right instead.")]
            public static string VideoOverlayPosY;
            [System.Obsolete("Deprecated on 8/30/16. Please use multiple overlay converters to achieve the same results.")]
            public static string Group;
            public static string Bitmap;
            public static string Top;
            public static string Bottom;
            public static string Left;
            public static string Right;
        }

        /// <summary>
        /// Mask and crop values are eight separate strings, one per edge and kind. Each starts null
        /// on its own, so assigning LeftCrop says nothing about RightCrop or LeftMask.
        /// </summary>
        public class ResizeConverter
        {
            public static string Width;
            public static string Height;
            public static string PixelAspectRatioX;
            public static string PixelAspectRatioY;
            public static string ResizeMode;
            public static string LeftMask;
            public static string RightMask;
            public static string TopMask;
            public static string BottomMask;
            public static string LeftCrop;
            public static string RightCrop;
            public static string TopCrop;
            public static string BottomCrop;
        }

        /// <summary>
        /// Profile, Level and Chroma here are independent of the top-level Profile and of every
        /// other nested class's fields with those names.
        /// </summary>
        public class MainConceptMpeg2Compressor
        {
            public static string FormatA53ToC708;
            public static string FormatScteToC608Field1;
            public static string FormatScte21ToC608Field1;
            public static string N;
            public static string M;
            public static string ClosedGopInterval;
            public static string StartWithIFrame;
            public static string MotionSerachType;
            public static string OptimizeForLowBitrates;
            public static string Profile;
            public static string Level;
            public static string Chroma;
            public static string IntraDCPrecision;
            public static string VbvDelay;
            public static string VbvBufferSize;
            public static string PerformanceLevel;
            public static string BitrateMode;
            public static string AverageBitrate;
            public static string CustomQuantizationTables;
            public static string SpecifyMaxVbrRate;
            public static string SequenceEndCode;
            public static string MetadataFile;
            public static string Analyze;
        }

        public class Ec3Compressor
        {
            /// <summary>
            /// The explicit values leave gaps: 1, 3, 5, 16 and 18 have no member. Casting one of
            /// those integers to ChannelConfig still succeeds, but Enum.IsDefined returns false and
            /// ToString gives only the digits; for example, ((ChannelConfig)3).ToString() yields
            /// "3". The default value, 0, is CC_11_0.
            /// </summary>
            public enum ChannelConfig
            {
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
                CC_34_1 = 19,
            }

            [System.Obsolete("Deprecated on 8/26/16. The profile is determined by the output format. The FourCC 'ec-3' indicates DDP, while 'ac-3' indicates DD.")]
            public static string Profile;

            /// <summary>
            /// The Obsolete ChannelConfiguration field is not connected to AudioCodingMode or
            /// EnableLowFrequencyEffects. Nothing here copies a value from one into the others.
            /// </summary>
            [System.Obsolete("Deprecated on 8/26/16. Please use the AudioCodingMode and EnableLfe properties instead of the ChannelConfiguration.")]
            public static string ChannelConfiguration;

            /// <summary>
            /// From here on, each field is a separate string. BitRate and DecodeDelay share no
            /// storage with AudioCompressor.BitRate and AudioCompressor.DecodeDelay, even though
            /// the names match.
            /// </summary>
            public static string AudioCodingMode;
            public static string EnableLowFrequencyEffects;
            public static string BitRate;
            public static string EvolutionEnable;
            public static string EncoderInformation;
            public static string BitstreamMode;
            public static string CenterMixLevel;
            public static string SurroundMixLevel;
            public static string DialogNormalization;
            public static string DolbySurroundMode;
            public static string NinetyDegreePhaseShift;
            public static string ThreeDecibelAttenuation;
            public static string EnableLfeLowPassFilter;
            public static string DrcLineModeProfile;
            public static string DrcRfModeProfile;
            public static string CopyrightProtected;
            public static string OriginalBitstream;
            public static string AnalogToDigitalConverterType;
            public static string SurroundExMode;
            public static string StereoDownmixPreference;
            public static string LtRtCenterMixLevel;
            public static string LtRtSurroundMixLevel;
            public static string LoRoCenterMixLevel;
            public static string LoRoSurroundMixLevel;
            public static string RoomType;
            public static string MixingLevel;
            public static string DecodeDelay;
        }

        public class QuickSyncCompressor
        {
            /// <summary>
            /// The two adapter-index fields are independent strings. Nothing in this class makes
            /// them exclusive, so both can be set at once or both left null.
            /// </summary>
            public static string D3D9HardwareAdapterIndex;
            public static string D3D11HardwareAdapterIndex;
            public static string AsyncDepth;
            public static string Profile;
            public static string Level;
            public static string TargetUsage;
            public static string GopPicSize;
            public static string GopRefDist;
            public static string GopOptFlag;
            public static string IdrInterval;
            public static string RateControlMethod;
            public static string QPI;
            public static string QPP;
            public static string QPB;
            public static string Quality;
        }

        /// <summary>
        /// MaxCLL, MaxFALL and MasteringDisplayColorVolume here are separate from the same-named
        /// fields in H265Compressor, and MaxCLL and MaxFALL are also separate from those in
        /// LightLevelAnalyzer. Setting one set leaves the others untouched.
        /// </summary>
        public class NvidiaCompressor
        {
            public static string Preset;
            public static string Profile;
            public static string Level;
            public static string GopLength;
            public static string NumBFrames;
            public static string IdrInterval;
            public static string RateControlMode;
            public static string VbvBufferSize;
            public static string VbvInitialDelay;
            public static string QP;
            public static string EnableIntraRefresh;
            public static string IntraRefreshPeriod;
            public static string IntraRefreshDuration;
            public static string WillAcceptD3D9SurfaceDirectly;
            public static string DisableSPSPPS;
            public static string FixedFrameRate;
            public static string AllowFlexibleMacroBlockReordering;
            public static string DisplayAspectRatioWidth;
            public static string DisplayAspectRatioHeight;
            public static string ReleaseInitialEncodeBuffers;
            public static string ColorPrimaries;
            public static string TransferCharacteristics;
            public static string MatrixCoefficients;
            public static string MasteringDisplayColorVolume;
            public static string MaxCLL;
            public static string MaxFALL;
        }

        /// <summary>
        /// H264Compressor's fields stand apart from the top-level X264 ones. H264Compressor.Profile
        /// and X264Profile, for instance, are two unrelated fields.
        /// </summary>
        public class H264Compressor
        {
            public static string LibPath;
            public static string ExtraSei;
            public static string LogLevel;
            public static string CommandLine;
            public static string Profile;
            public static string Level;
            public static string Preset;
            public static string Tune;
            public static string VariableFramerate;
            public static string RateControlMethod;
            public static string NalHrdMode;
            public static string VbvMaxBitrate;
            public static string VbvSize;
            public static string VbvBufferInit;
            public static string IpFactor;
            public static string AqStrength;
            public static string QpConstant;
            public static string RateFactorConstant;
            public static string MaxKeyFrameInterval;
            public static string MinKeyFrameInterval;
            public static string SceneChangeThreshold;
            public static string NumLookaheadFrames;
            public static string UseCabac;
            public static string AdaptiveBFrames;
            public static string NumBFrames;
            public static string MaxReferenceFrames;
            public static string BFramePyramid;
            /// <summary>
            /// StatWrite, StatRead, StatFileOut and StatFileIn are four independent strings.
            /// H265Compressor has its own StatRead, StatWrite and StatFile, which are distinct from
            /// these.
            /// </summary>
            public static string StatWrite;
            public static string StatRead;
            public static string StatFileOut;
            public static string StatFileIn;
            public static string DeblockingFilter;
            public static string DeblockingAlpha;
            public static string DeblockingBeta;
            public static string RepeatHeaders;
            public static string WriteAud;
            public static string FixedIdrFrameInterval;
            public static string OpenGop;
            public static string MeMethod;
            public static string MeRange;
            public static string MvRange;
            public static string SubMe;
            public static string NumSlices;
            public static string FakeInterlace;
            public static string NoiseReduction;
            public static string WeightedPPrediction;
            public static string BluRayCompatibility;
            public static string VideoFormat;
            public static string Dct_8x8;
            public static string Threads;
            public static string ForcePicStruct;
            public static string UserData;
        }

        public class H265Compressor
        {
            /// <summary>
            /// ABR, CQP, CRF and CBR are numbered 0 to 3 in that order. An unset value of this type
            /// is therefore ABR.
            /// </summary>
            public enum RateControlModes
            {
                ABR,
                CQP,
                CRF,
                CBR,
            }

            /// <summary>
            /// UltraFast is 0 and Placebo is 9, one step per member, so Medium is 5. A comparison
            /// such as preset &lt; Presets.Medium follows this declaration order.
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
                Placebo,
            }

            /// <summary>
            /// Psnr is 0 and FastDecode is 4; the mixed casing of SSIM does not affect numbering.
            /// default(Tunings) is Psnr.
            /// </summary>
            public enum Tunings
            {
                Psnr,
                SSIM,
                Grain,
                ZeroLatency,
                FastDecode,
            }

            /// <summary>
            /// Blank lines only group the members visually; numbering runs straight through them,
            /// from Main at 0 to Main444_16_SillPicture at 20. For example, Main444_8 is 6 and
            /// Main12 is 13. Adding a member anywhere but the end renumbers every member after it,
            /// which matters wherever these values are stored or passed on as integers.
            /// </summary>
            public enum Profiles
            {
                Main,
                Main10,
                MainStillPicture,
                /// <summary>
                /// MSP has its own value, 3, while MainStillPicture is 2. The two therefore compare
                /// unequal, and a switch can list them as separate cases.
                /// </summary>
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
            /// The fields of H265Compressor are the current counterparts to the Obsolete top-level
            /// X265 fields. The two sets share no storage, so a value written to, say, X265Preset
            /// is never seen through H265Compressor.Preset.
            /// </summary>
            public static string LogLevel;
            public static string RepeatHeaders;
            public static string OptimizeQP;
            public static string OptimizeRefListLength;
            public static string EnableAccessUnitDelimiters;
            public static string MasteringDisplayColorVolume;
            public static string MaxCLL;
            public static string MaxFALL;
            public static string EmitHDRSEI;
            /// <summary>
            /// KeyFrameInt remains a separate field from MaxKeyFrameInterval. Nothing here copies
            /// one into the other, so code that reads only one of them sees nothing written to the
            /// other.
            /// </summary>
            [System.Obsolete("Deprecated on 2/1/17. Please use the more explicit property MaxKeyFrameInterval.")]
            public static string KeyFrameInt;
            public static string MinKeyFrameInterval;
            public static string MaxKeyFrameInterval;
            public static string FixedIdrFrameInterval;
            public static string OpenGop;
            public static string SceneCutThreshold;
            public static string MaxBFrames;
            public static string AdaptiveBFrameScheduling;
            public static string BPyramid;
            public static string MaxRefFrames;
            public static string VideoFormat;
            public static string Lookahead;
            public static string IPRatio;
            public static string AdaptiveQuantizationStrength;
            public static string Profile;
            public static string Preset;
            public static string Level;
            public static string Tuning;
            public static string CommandLine;
            public static string RateControlMethod;
            public static string Quantizer;
            public static string RateFactor;
            public static string VBVBufferSize;
            public static string VBVInitialFill;
            public static string VBVMaxRate;
            public static string HRDCompliance;
            public static string BufferDelay;
            public static string EnableStrictCBR;
            public static string StatFile;
            public static string EnableSlowFirstPass;
            public static string StatRead;
            public static string StatWrite;
        }

        public class AudioCompressor
        {
            /// <summary>
            /// BitRate here is one of several same-named fields, along with those in
            /// VideoCompressor, Ec3Compressor, VpxCompressor, OpusCompressor and
            /// ComprimatoJpeg2000Compressor. Each is its own static string.
            /// </summary>
            public static string BitRate;
            public static string DecodeDelay;
        }

        public class MetadataConverter
        {
            public static string FrameDuration;
            public static string TimeScale;
            public static string FieldOrder;
            public static string PreserveOriginalAnc;
        }

        /// <summary>
        /// BitRate and MaxBitRate here are independent of VorbisCompressor.MaxBitRate and of the
        /// codec classes' own rate fields.
        /// </summary>
        public class VideoCompressor
        {
            public static string BitRate;
            public static string MaxBitRate;
            public static string EnableKeyFrameAdjustment;
            public static string KeyFrameAdjustment;
            public static string PaddedDuration;
            public static string KeyFramePaddedDuration;
        }

        /// <summary>
        /// VideoConverter, MetadataConverter and VideoPassThroughConverter all declare
        /// FrameDuration, TimeScale and FieldOrder. Each class holds its own copies, so setting
        /// them on one converter leaves the others null.
        /// </summary>
        public class VideoConverter
        {
            public static string Width;
            public static string Height;
            public static string HorizontalPixelAspectRatio;
            public static string VerticalPixelAspectRatio;
            public static string FrameDuration;
            public static string TimeScale;
            public static string FieldOrder;
            public static string ColorSpace;
        }

        public class VplConverter
        {
            public static string ProcessSimpleImage;
            public static string UserBlurAmount;
            public static string UserBlurKernelWidth;
            public static string UserSharpenAmount;
            public static string UserSharpenKernelWidth;
            public static string UserContrastAmount;
            public static string UserNoiseReductionKernelWidth;
            public static string UserGammaCorrectionAmount;
            public static string UserDynamicRangeAmount;
            public static string UserPrecisionDithering;
            public static string UserResizeKernel;
            public static string UserLanczosSensitivity;
            public static string UserRotation;
            public static string UserAspectRatioChangeAlgorithm;
            public static string UserOutputAspectRatio;
            public static string TreatSDInputAs16x9;
            public static string TreatHDInputAs14x9;
            public static string AutomaticCropAndMask;
            public static string UserCropValues_Top;
            public static string UserCropValues_Bottom;
            public static string UserCropValues_Left;
            public static string UserCropValues_Right;
            public static string UserMaskValues_Top;
            public static string UserMaskValues_Bottom;
            public static string UserMaskValues_Left;
            public static string UserMaskValues_Right;
            public static string UserMaskMode;
            public static string UserMaskColor;
            /// <summary>
            /// The three LinesAtTop fields differ only in the number inside their names. They are
            /// separate strings with no relation stated in the code.
            /// </summary>
            public static string LinesAtTop512;
            public static string LinesAtTop486;
            public static string LinesAtTop608;
            public static string AutoDetectInterlacedToInterlacedConversion;
            public static string UserIntToIntDeinterlaceMode;
            public static string UserIntToIntDeinterlaceDecimationKeepUppers;
            public static string UserIntToIntInterlaceMode;
            public static string UserAutoDetectIntToIntConvQualityLevel;
            public static string UserApplyInverseTelecine;
            public static string UserSmoothInterpolation;
            public static string UserIntToIntMotionAdaptiveDeinterlaceFrameThreshold;
            public static string UserIntToIntMotionAdaptiveDeinterlaceFieldThreshold;
            public static string UserIntToIntMotionCompensatedNoiseThreshold;
            public static string AutoDetectInterlacedToProgressiveConversion;
            public static string UserIntToProgDeinterlaceMode;
            public static string UserAutoDetectIntToProgConvQualityLevel;
            public static string UserIntToProgDeinterlaceDecimationKeepUppers;
            public static string UserIntToProgMotionAdaptiveDeinterlaceFrameThreshold;
            public static string UserIntToProgMotionAdaptiveDeinterlaceFieldThreshold;
            public static string UserIntToProgMotionCompensatedNoiseThreshold;
            public static string AutoDetectProgressiveToInterlacedConversion;
            public static string UserProgToIntInterlaceMode;
            public static string UserAutoDetectProgToIntConvQualityLevel;
            public static string UserTelecinePattern;
            public static string UserInputFrameType;
            public static string UserOutputFrameType;
            public static string AnchorFrame;
            public static string FramesBeforeAnchor;
            public static string AutoDetectFrameRateConversion;
            public static string UserInterpolationModeChoice;
            public static string UserForceTemporalInterpolate;
            public static string UserPremultipliedAlpha;
            public static string UserAutoDetectFRConversionQualityLevel;
            public static string UserSnapFrameThreshold;
            /// <summary>
            /// UserOutputColorSpace and UserOutputColorSpaceV1 are two distinct fields, so
            /// assigning one leaves the other unset.
            /// </summary>
            public static string UserOutputColorSpace;
            public static string UserOutputColorSpaceV1;
            [System.Obsolete("Deprecated on 9/21/16. The input properties configured on any filter are assumed to be correct. This property violates that assumption by overriding the input color space.")]
            public static string UserInputColorSpaceV1;
            /// <summary>
            /// UserInputColorSpace is a separate field from the Obsolete UserInputColorSpaceV1 just
            /// above. It is not marked Obsolete, so referencing it gives no warning.
            /// </summary>
            public static string UserInputColorSpace;
            public static string UserOutputChromaSiting;
            public static string UserInputChromaSiting;
            public static string ChangeColorSpaceBeforeGamma;
            public static string UserOutputDimensionMultiple;
            public static string UserRGBInverted;
            public static string UserFadeInTime;
            public static string UserFadeOutTime;
            public static string UserClampingMinimumY;
            public static string UserClampingMaximumY;
            public static string UserClampingMinimumU;
            public static string UserClampingMaximumU;
            public static string UserClampingMinimumV;
            public static string UserClampingMaximumV;
            public static string UserAlphaMask;
            public static string UserInvertedMapping;
            public static string UserGrayscaleImage;
            public static string UserPipelineOverlayFrames;
            public static string UserTimeCompressionBlankTopLines;
            public static string UserTimeCompressionBlankBottomLines;
            public static string UserTimeCompressionBlankLeftPixels;
            public static string UserTimeCompressionBlankRightPixels;
            public static string UserTimeCompressionPreserveTopStartLine;
            public static string UserTimeCompressionPreserveTopNumLines;
            public static string UserTimeCompressionCadenceType;
            public static string UserTimeCompressionCadenceSensitivity;
            public static string UserTimeCompressionRetimeMethod;
            public static string UserTimeCompressionLtrPropagate;
            public static string UserTimeCompressionNoiseReduceStrength;
            public static string UserTimeCompressionNumThreads;
            public static string UserTimeCompressionEnableQualityAnalysis;
            public static string UserCenterCut;
            public static string CustomCadenceType;
            public static string CustomCadenceStartPhase;
            public static string CustomMinStageQueueSize;
        }

        public class AudioConverter
        {
            public static string SampleRate;
            public static string Channels;
            public static string Language;
            public static string SourceBitDepth;
            public static string SourceChannelOffset;
            public static string SourceProgram;
            public static string UserOutputMap;
            public static string MaxPacketSpacing;
            public static string MeterAudio;
            public static string SumSquares;
            /// <summary>
            /// Unlike its neighbours, ChannelLabel is an array field, and it is null until
            /// assigned. Indexing it before then throws NullReferenceException. Because the field
            /// is public, callers can also overwrite single elements of whatever array it holds. It
            /// is unrelated to the string field AudioChannelMapConverter.ChannelLabel.
            /// </summary>
            public static string[] ChannelLabel;
        }

        public class SubtitleConverter
        {
            /// <summary>
            /// The subtitle styling fields here share nothing with the top-level Subtitle fields or
            /// with SubtitleAttacher. For example, SubtitleCaptionChannel exists only in this
            /// class.
            /// </summary>
            public static string StringFontSize;
            public static string RegionBackgroundColor;
            public static string RegionFontScale;
            public static string RegionMarginLeft;
            public static string RegionMarginRight;
            public static string RegionMarginTop;
            public static string RegionMarginBottom;
            public static string StringForegroundColor;
            public static string StringBackgroundColor;
            public static string SubtitleCaptionImmediate;
            public static string StringDropShadow;
            public static string StringFontFamily;
            public static string StringForceBold;
            public static string StringOutlineColor;
            public static string StringOutlineSize;
            public static string SourceEncoding;
            public static string SubtitleCaptionChannel;
            public static string SubtitleDvbAncillaryPageNumber;
            public static string SubtitleDvbPageNumber;
            public static string SubtitleDvbColorDepth;
            public static string CaptionXdsProgramName;
            public static string CaptionXdsProgramType;
            public static string CaptionXdsRating;
            public static string CaptionXdsCgms;
            public static string SubtitlePositionSnapping;
        }

        public class KantarWatermarkConverter
        {
            public static string LicensePath;
            public static string AudienceLicensePath;
            public static string MetadataFile;
            public static string UniqueContentId;
            public static string ChannelName;
            /// <summary>
            /// The space in string [] is legal and makes no difference. Metadata is an array field
            /// like AudioConverter.ChannelLabel, so it is null until assigned and open to
            /// element-level changes by any caller.
            /// </summary>
            public static string [] Metadata;
            public static string InputFile;
            public static string ReportPath;
            public static string RecordPath;
        }

        public class TachyonDarkEnergyConverter
        {
            /// <summary>
            /// SM_FIT, SM_STRETCH and SM_CROP are 0, 1 and 2, so an unset value reads as SM_FIT.
            /// ResizeMode below is a string field, not this enum, and is separate from
            /// ResizeConverter.ResizeMode.
            /// </summary>
            public enum SIZE_MODE
            {
                SM_FIT,
                SM_STRETCH,
                SM_CROP,
            }

            /// <summary>
            /// MA_XLOW is 0 and MA_AUTO is 5. The AUTO member's number differs from enum to enum in
            /// this class: it is 5 here, 6 in the enums that start with a DISABLE member, and 2 in
            /// TEXTURE_COLOR. A single integer therefore can't stand for "auto" across them.
            /// </summary>
            public enum MOTION_AMOUNT
            {
                MA_XLOW,
                MA_LOW,
                MA_MEDIUM,
                MA_HIGH,
                MA_XHIGH,
                MA_AUTO,
            }

            /// <summary>
            /// Because DN_DISABLE comes first at 0, an unset value of this type reads as DN_DISABLE
            /// rather than DN_AUTO, which is 6.
            /// </summary>
            public enum DENOISE_AMOUNT
            {
                DN_DISABLE,
                DN_XLOW,
                DN_LOW,
                DN_MEDIUM,
                DN_HIGH,
                DN_XHIGH,
                DN_AUTO,
            }

            /// <summary>
            /// Same layout as DENOISE_AMOUNT: SH_DISABLE is 0, SH_XHIGH is 5 and SH_AUTO is 6. The
            /// two enums are still distinct types and need a cast to convert between them.
            /// </summary>
            public enum SHARPEN_AMOUNT
            {
                SH_DISABLE,
                SH_XLOW,
                SH_LOW,
                SH_MEDIUM,
                SH_HIGH,
                SH_XHIGH,
                SH_AUTO,
            }

            /// <summary>
            /// TA_DISABLE is 0 through TA_AUTO at 6, so a default TEXTURE_AMOUNT is TA_DISABLE.
            /// </summary>
            public enum TEXTURE_AMOUNT
            {
                TA_DISABLE,
                TA_XLOW,
                TA_LOW,
                TA_MEDIUM,
                TA_HIGH,
                TA_XHIGH,
                TA_AUTO,
            }

            /// <summary>
            /// TS_XSMALL is 0 and TS_AUTO is 5. Unlike the amount enums, this one has no disabling
            /// member, so its default is TS_XSMALL.
            /// </summary>
            public enum TEXTURE_SIZE
            {
                TS_XSMALL,
                TS_SMALL,
                TS_MEDIUM,
                TS_LARGE,
                TS_XLARGE,
                TS_AUTO,
            }

            /// <summary>
            /// TC_COLOR is 0, TC_GRAY is 1 and TC_AUTO is 2, so an unset value reads as TC_COLOR.
            /// </summary>
            public enum TEXTURE_COLOR
            {
                TC_COLOR,
                TC_GRAY,
                TC_AUTO,
            }

            /// <summary>
            /// DA_DISABLE is 0 and DA_AUTO is 6, matching the numbering of the other DISABLE-led
            /// enums in this class.
            /// </summary>
            public enum DUSTBUST_AMOUNT
            {
                DA_DISABLE,
                DA_XLOW,
                DA_LOW,
                DA_MEDIUM,
                DA_HIGH,
                DA_XHIGH,
                DA_AUTO,
            }

            /// <summary>
            /// A member's value is its position, not the number in its name: MB_16 is 0, MB_64 is
            /// 2, MB_256 is 4 and MB_AUTO is 5. Casting the enum to int therefore does not yield
            /// 16, 64 or 256.
            /// </summary>
            public enum MOTION_BLOCK_SIZE
            {
                MB_16,
                MB_32,
                MB_64,
                MB_128,
                MB_256,
                MB_AUTO,
            }

            /// <summary>
            /// FS_SMALL is 0 and FS_AUTO is 4. The missing trailing comma after FS_AUTO means the
            /// same to C# as having one.
            /// </summary>
            public enum FALLBACK_SIZE
            {
                FS_SMALL,
                FS_MEDIUM,
                FS_LARGE,
                FS_XLARGE,
                FS_AUTO
            }

            /// <summary>
            /// Each field below is a string. The enums above are declared in this class, but no
            /// field is typed with them, so nothing in the type system links a field to an enum.
            /// </summary>
            public static string TimeScale;
            public static string FrameDuration;
            public static string Width;
            public static string Height;
            public static string FieldOrder;
            /// <summary>
            /// ColorSpace remains its own field beside MatrixCoefficients, ColorPrimaries,
            /// TransferCharacteristics and VideoRange. Nothing here derives the newer four from it
            /// or the reverse.
            /// </summary>
            [System.Obsolete("Deprecated on 5/11/2017. Please use the MatrixCoefficients, ColorPrimaries, TransferCharacteristics, and VideoRange properties instead.")]
            public static string ColorSpace;
            public static string MatrixCoefficients;
            public static string ColorPrimaries;
            public static string TransferCharacteristics;
            public static string VideoRange;
            public static string ResizeMode;
            public static string EnableMotionCompensation;
            public static string MotionAmount;
            public static string FallbackSize;
            public static string MotionBlockSize;
            public static string AllowRemovePulldown;
            public static string EnablePostPulldownFilter;
            public static string IsCartoon;
            /// <summary>
            /// HasChromaNoise stays a separate field from EnableChromaNoiseRemoval. Assigning the
            /// Obsolete one does not set the other.
            /// </summary>
            [System.Obsolete("Deprecated on 2/10/2017. This property has been renamed and moved to the optimize settings.")]
            public static string HasChromaNoise;
            public static string MoreSensitiveRemovePulldown;
            public static string AllowAddStandardPD;
            public static string AllowAdd2_2PD;
            public static string AllowAdd4_4PD;
            public static string AllowAdd4_6PD;
            public static string AllowAddEuroPD;
            public static string AllowAddAdaptivePD;
            public static string CutDetectionSensitivity;
            public static string DisableGpuCheck;
            public static string EnableWatermark;
            public static string AdvancedSettings;
            public static string EnableOptimizeModule;
            public static string DenoiseAmount;
            public static string SharpenAmount;
            public static string TextureAmount;
            public static string TextureSize;
            public static string TextureColor;
            public static string EnableChromaNoiseRemoval;
            public static string DustBustAmount;
        }

        public class VpxCompressor
        {
            public static string Profile;
            public static string Threads;
            public static string ErrorResilienceMode;
            public static string Pass;
            public static string EncoderDelay;
            public static string ResizeAllowed;
            public static string ScaledWidth;
            public static string ScaledHeight;
            public static string ResizeUpThreshold;
            public static string ResizeDownThreshold;
            public static string RateControlMode;
            public static string BitRate;
            public static string MinQp;
            public static string MaxQp;
            public static string UndershootPct;
            public static string OvershootPct;
            public static string BufferSize;
            public static string InitialBufferSize;
            public static string TwoPassVbrBiasPct;
            public static string TwoPassVbrMinSectionPct;
            public static string TwoPassVbrMaxSectionPct;
            public static string MinGopLength;
            public static string MaxGopLength;
            public static string SpatialLayers;
            /// <summary>
            /// The per-layer entries are string arrays, each null until assigned. SpatialLayers and
            /// TemporalLayers are plain strings, and nothing here ties an array's length to them.
            /// </summary>
            public static string[] SpatialEnableAutoAltRef;
            public static string[] SpatialTargetBitrate;
            public static string TemporalLayers;
            public static string[] TemporalTargetBitrate;
            public static string[] TemporalRateDecimator;
            public static string TemporalPeriodicity;
            /// <summary>
            /// TemporalLayerId is an array, while FrameTemporalLayerId further down is a single
            /// string. They are separate fields.
            /// </summary>
            public static string[] TemporalLayerId;
            public static string[] LayerTargetBitrate;
            public static string TemporalLayeringMode;
            public static string Deadline;
            public static string HorizontalScaleMode;
            public static string VerticalScaleMode;
            public static string Speed;
            public static string EnableAutoRef;
            public static string NoiseSensitivity;
            public static string Sharpness;
            public static string StaticThreshold;
            public static string TokenPartitions;
            public static string ArnrMaxFrames;
            public static string ArnrStrength;
            public static string Tuning;
            public static string ConstrainedQualityLevel;
            public static string MaxIntraBitratePct;
            public static string FrameFlags;
            public static string MaxInterBitratePct;
            public static string GfCbrBoostPct;
            public static string FrameTemporalLayerId;
            public static string ScreenContentMode;
            public static string Lossless;
            public static string TileColums;
            public static string TileRows;
            public static string ParallelDecoding;
            public static string AqMode;
            public static string FramePeriodicBoost;
            public static string TuneContent;
            public static string MinGfInterval;
            public static string MaxGfInterval;
            public static string ColorRange;
        }

        public class FlacCompressor
        {
            public static string CompressionLevel;
        }

        /// <summary>
        /// MaxBitRate here is not VideoCompressor.MaxBitRate; each nested class owns its fields.
        /// MaxBitRate, NominalBitRate and MinBitRate are three independent strings with no ordering
        /// enforced between them.
        /// </summary>
        public class VorbisCompressor
        {
            public static string RateControlMode;
            public static string MaxBitRate;
            public static string NominalBitRate;
            public static string MinBitRate;
            public static string Quality;
        }

        public class OpusCompressor
        {
            public static string BitRate;
            public static string Complexity;
        }

        public class MplConverter
        {
            /// <summary>
            /// Unlike the property-name classes, Stage holds instance data: two public int fields,
            /// each tagged with a DibProperty attribute. The attribute's first argument gives the
            /// name "to" or "from", and its second is DibPropertyType.Four. In a new instance both
            /// ints are 0.
            /// </summary>
            public class Stage
            {
                [Media.DibProperty("to", Media.DibPropertyType.Four)]
                public int to;
                [Media.DibProperty("from", Media.DibPropertyType.Four)]
                public int from;
            }

            /// <summary>
            /// Inside MplConverter, the simple name Action refers to this nested class, not to
            /// System.Action. Code in this scope that needs the delegate type must qualify it.
            /// </summary>
            public class Action
            {
                [Media.DibProperty("to", Media.DibPropertyType.Four)]
                public int to;
                [Media.DibProperty("from", Media.DibPropertyType.Four)]
                public int from;
            }

            /// <summary>
            /// TranslatorStage has the same shape as Stage and Action but is a separate type. An
            /// instance of one can't be assigned to a variable of another without copying the to
            /// and from fields across.
            /// </summary>
            public class TranslatorStage
            {
                [Media.DibProperty("to", Media.DibPropertyType.Four)]
                public int to;
                [Media.DibProperty("from", Media.DibPropertyType.Four)]
                public int from;
            }

            /// <summary>
            /// InserterStage holds a single int tagged with the name "type". InterpolatorStage has
            /// the same shape but is its own type. In a new instance of either, type is 0.
            /// </summary>
            public class InserterStage
            {
                [Media.DibProperty("type", Media.DibPropertyType.Four)]
                public int type;
            }

            public class InterpolatorStage
            {
                [Media.DibProperty("type", Media.DibPropertyType.Four)]
                public int type;
            }

            /// <summary>
            /// The Obsolete fields of MplConverter are independent of the Inserters, Translators
            /// and Reorderer fields named in their messages. No value moves between them.
            /// </summary>
            [System.Obsolete("Deprecated on 3/7/2017. Please use InsertReorderer instead.")]
            public static string ReorderEnabled;
            [System.Obsolete("Deprecated on 3/7/2017. Please use SourceInserters instead.")]
            public static string InsertAfd;
            [System.Obsolete("Deprecated on 3/7/2017. Please use SourceInserters instead.")]
            public static string InsertCaptionHint;
            [System.Obsolete("Deprecated on 3/7/2017. Please use SourceInserters instead.")]
            public static string InsertSourceVitcTimecode;
            [System.Obsolete("Deprecated on 3/7/2017. Please use TargetInserters instead.")]
            public static string InsertDestinationVitcTimecode;
            [System.Obsolete("Deprecated on 3/7/2017. Please use TargetInserters instead.")]
            public static string DestinationInserters;

            /// <summary>
            /// Each InsertDefault field is a separate string. InsertDefaultCaptionServiceDescriptor
            /// here shares no storage with the top-level MplInsertDefaultCaptionServiceDescriptor.
            /// </summary>
            public static string InsertDefaultTimeCodeDeformatters;
            public static string InsertDefaultAncillaryDeformatters;
            public static string InsertDefaultC708Deformatters;
            public static string InsertDefaultC608Deformatters;
            public static string InterlacedMetadata;
            public static string IgnoreClosedCaptionErrors;
            public static string InsertDefaultCaptionServiceDescriptor;

            public static string Repack708;
            public static string AfdValue;
            public static string AfdAspectRatio;
            public static string UseOriginalFramesMode;
            public static string IgnoreCaptionsFrameRates;
            public static string DisableUnsupportedSourceCaptionsOptions;
            public static string DisableUnsupportedOutputCaptionsOptions;
            public static string DisableDeformatter;
            public static string DisableFormatter;

            /// <summary>
            /// These are strings, not collections of the Stage, Action or inserter classes above.
            /// Nothing in the type system connects, say, SourceInserters to InserterStage.
            /// </summary>
            public static string InsertReorderer;
            public static string InsertAttacher;
            public static string Deformatters;
            public static string SourceInserters;
            public static string SourceTranslators;
            public static string Interpolators;
            public static string TargetTranslators;
            public static string TargetInserters;
            public static string Formatters;
        }

        public class CivolutionWatermarkConverter
        {
            /// <summary>
            /// VeryHigh is 0 and VeryLow is 4. An unset value therefore reads as VeryHigh, and
            /// numeric order runs from VeryHigh up to VeryLow.
            /// </summary>
            public enum WatermarkStrength
            {
                VeryHigh,
                High,
                Medium,
                Low,
                VeryLow
            }

            /// <summary>
            /// G1 is 0, G2 is 1 and NotDefined is 2, so a default value is G1, not NotDefined.
            /// NexGuardAudioWatermarkConverter's like-named enum uses other numbers, so casting
            /// between the two changes meaning: G1 here (0) cast to that type becomes NotDefined.
            /// </summary>
            public enum WatermarkAlgorithm
            {
                G1,
                G2,
                NotDefined,
            }

            public static string InPlace;
            public static string LicensePath;
            public static string Strength;
            public static string Payload;
            public static string AvailableTokens;
            public static string KeyIndex;
            public static string Version;
            public static string Keys;
            public static string KeyAlgorithm;
            public static string KeyName;
        }

        public class XavcCompressor
        {
            /// <summary>
            /// TM_DISABLED, TM_MACROBLOCK and TM_ALL are 0, 1 and 2. The semicolon after the
            /// closing brace is legal C# and has no effect.
            /// </summary>
            public enum TRELLIS_MODE
            {
                TM_DISABLED,
                TM_MACROBLOCK,
                TM_ALL
            };

            /// <summary>
            /// LL_NONE is -1 and LL_ERROR is 0, so default(LOG_LEVEL) is LL_ERROR, not LL_NONE.
            /// Each level above adds one, up to LL_DEBUG at 3. This enum is separate from the two
            /// Comprimato LOG_LEVEL enums, whose numbers differ.
            /// </summary>
            public enum LOG_LEVEL
	        {
                LL_NONE	        = -1,
		        LL_ERROR        = 0,
                LL_WARNING      = 1,
                LL_INFO         = 2,
                LL_DEBUG        = 3
	        };

            /// <summary>
            /// Values start at 0x01, so default(Constraints), which is 0, matches no member.
            /// Several names share one value: each XAVC_INTRA_CLASS_ member is defined from its
            /// AVC_INTRA_CLASS_ counterpart and so equals it.
            /// </summary>
            public enum Constraints
	        {
                AVC_INTRA_CLASS_50  = 0x01,
                AVC_INTRA_CLASS_100 = 0x02,
                AVC_INTRA_CLASS_200 = 0x03,
                AVC_INTRA_CLASS_300 = 0x04,
                AVC_INTRA_CLASS_480 = 0x05,
                AVC_INTRA_CLASS_220 = 0x06,
                AVC_INTRA_CLASS_600 = 0x07,

                XAVC_INTRA_CLASS_50 = AVC_INTRA_CLASS_50,
                XAVC_INTRA_CLASS_100 = AVC_INTRA_CLASS_100,
                XAVC_INTRA_CLASS_200 = AVC_INTRA_CLASS_200,
                XAVC_INTRA_CLASS_300 = AVC_INTRA_CLASS_300,
                XAVC_INTRA_CLASS_480 = AVC_INTRA_CLASS_480,

                /// <summary>
                /// The ULTRA members reuse numbers already taken. AVC_ULTRA_2K_422 equals
                /// AVC_INTRA_CLASS_100 (2) and AVC_ULTRA_4K_422 equals AVC_INTRA_CLASS_300 (4).
                /// Since enum equality compares numbers, Constraints.AVC_ULTRA_4K_422 ==
                /// Constraints.AVC_INTRA_CLASS_300 is true, and a switch can't list both as
                /// separate cases.
                /// </summary>
                AVC_ULTRA_2K_422    = 0x02,
                AVC_ULTRA_4K_422    = 0x04,

                /// <summary>
                /// AVC_INTRA_CLASS_220, AVC_ULTRA_HD_444 and AVC_ULTRA_2K_444 are all 6, and
                /// AVC_ULTRA_4K_444 shares 7 with AVC_INTRA_CLASS_600. ToString or Enum.GetName on
                /// a shared value returns one of the names without guaranteeing which.
                /// </summary>
                AVC_ULTRA_HD_444    = 0x06,
                AVC_ULTRA_2K_444    = 0x06,
                AVC_ULTRA_4K_444    = 0x07,

                /// <summary>
                /// XAVC_CLASS_X25 through AVC_ULTRA_CLASS_G6 run unbroken from 0x08 to 0x19, that
                /// is 8 to 25. None of these values is shared with another member.
                /// </summary>
                XAVC_CLASS_X25      = 0x08,
                XAVC_CLASS_X35      = 0x09,
                XAVC_CLASS_X50      = 0x0A,
                XAVC_CLASS_X100     = 0x0B,
                XAVC_CLASS_X140     = 0x0C,
                XAVC_CLASS_X188     = 0x0D,
                XAVC_CLASS_X200     = 0x0E,
                XAVC_CLASS_X300     = 0x0F,

                XAVC_CLASS_P40      = 0x10,
                XAVC_CLASS_P80      = 0x11,
                XAVC_CLASS_P126     = 0x12,
                XAVC_CLASS_P156     = 0x13,
                XAVC_CLASS_P188     = 0x14,
                XAVC_CLASS_P300     = 0x15,

                AVC_ULTRA_CLASS_G50 = 0x16,
                AVC_ULTRA_CLASS_G25 = 0x17,
                AVC_ULTRA_CLASS_G12 = 0x18,
                AVC_ULTRA_CLASS_G6  = 0x19,
	        };

            public static string LogLevel;
            public static string LibPath;
            public static string ExtraSei;
            /// <summary>
            /// Class is a valid field name because C# keywords are lowercase. It is a plain string
            /// like the other fields, independent of the Constraints enum above.
            /// </summary>
            public static string Class;
            public static string Threads;
            public static string Trellis;
        }

        public class SubtitleAttacher
        {
            /// <summary>
            /// SubtitleAttacher.Deformatters is separate from MplConverter.Deformatters, and its
            /// Insert and Translate fields are separate from the top-level Subtitle fields.
            /// </summary>
            public static string Deformatters;
            public static string Initialize;
            public static string C608FieldType;
            public static string ReorderQueueSize;
            public static string InsertScte20;
            public static string InsertScte21;
            public static string InsertA53;
            public static string InsertSeiUserData;
            public static string Translate608to708;
            public static string FrameOffset;
            public static string StartingTimeOffset;
            public static string SomTimecode;
        }

        public class ComprimatoJpeg2000Decompressor
        {
            /// <summary>
            /// Values start at 1, so default(COMPUTE_MODE) is 0 and matches no member. An unset
            /// value compares unequal to CM_CPU.
            /// </summary>
            public enum COMPUTE_MODE
            {
                CM_CPU = 1,
                CM_CUDA = 2,
                CM_OPEN_CL = 3,
            }

            /// <summary>
            /// The values are 0, 10, 20, 40 and 100, with gaps between them, and the default is
            /// LL_SILENT. A comparison such as level &gt;= LOG_LEVEL.LL_WARNING orders by these
            /// numbers, and integers in the gaps, such as 30, have no name.
            /// </summary>
            public enum LOG_LEVEL
            {
                LL_SILENT = 0,
                LL_ERROR = 10,
                LL_WARNING = 20,
                LL_INFO = 40,
                LL_DEBUG = 100,
            }

            /// <summary>
            /// The decompressor's fields are separate from the compressor's same-named ones, such
            /// as Threads, QueueSize, ComputeMode, Supported and Devices, and from the top-level
            /// ComprimatoJpeg2000 fields.
            /// </summary>
            public static string LogLevel;
            public static string Threads;
            public static string DiscardResolutions;
            public static string DiscardBitDepth;
            public static string KeepBitDepth;
            public static string DiscardLayers;
            public static string KeepLayers;
            public static string MemoryLimit;
            public static string TileLimit;
            public static string QueueSize;
            public static string ComputeMode;
            public static string PlatformIndex;
            public static string DeviceIndex;
            public static string Supported;
            public static string Devices;
        }

        public class ComprimatoJpeg2000Compressor
        {
            /// <summary>
            /// EM_DEFAULT is 0, so an unset ENCODING_MODE reads as EM_DEFAULT; EM_RATE_HINT is 1.
            /// </summary>
            public enum ENCODING_MODE
            {
	            EM_DEFAULT		= 0,
	            EM_RATE_HINT	= 1,
            }

            /// <summary>
            /// PRG_LRCP through PRG_CPRL are written out as 0 to 4. Because the numbers are
            /// explicit, reordering these lines would not change any member's value.
            /// </summary>
            public enum PROGRESSION
            {
	            PRG_LRCP		= 0,
	            PRG_RLCP		= 1,
	            PRG_RPCL		= 2,
	            PRG_PCRL		= 3,
	            PRG_CPRL		= 4,
            }

            /// <summary>
            /// Members come in blocks: PRF_NONE at 0, then 1 to 6, then 100 and 101, then 200 to
            /// 211. Numbers between the blocks, such as 7 or 150, have no member. The default is
            /// PRF_NONE.
            /// </summary>
            public enum PROFILE
            {
                PRF_NONE = 0,
                PRF_BROADCAST_IRREVERSIBLE_SINGLE_TILE          = 1,
                PRF_BROADCAST_IRREVERSIBLE_MULTI_GRID           = 2,
                PRF_BROADCAST_IRREVERSIBLE_MULTI_STRIPES        = 3,
                PRF_BROADCAST_REVERSIBLE_SINGLE_TILE            = 4,
                PRF_BROADCAST_REVERSIBLE_MULTI_GRID             = 5,
                PRF_BROADCAST_REVERSIBLE_MULTI_STRIPES          = 6,
                PRF_DCI_2K                                      = 100,
                PRF_DCI_4K                                      = 101,
                PRF_IMF_2K_IRREVERSIBLE_SINGLE_TILE             = 200,
                PRF_IMF_4K_IRREVERSIBLE_SINGLE_TILE             = 201,
                PRF_IMF_8K_IRREVERSIBLE_SINGLE_TILE             = 202,
                PRF_IMF_2K_REVERSIBLE_SINGLE_TILE               = 203,
                PRF_IMF_2K_REVERSIBLE_MULTI_TILE_1024           = 204,
                PRF_IMF_4K_REVERSIBLE_SINGLE_TILE               = 205,
                PRF_IMF_4K_REVERSIBLE_MULTI_TILE_1024           = 206,
                PRF_IMF_4K_REVERSIBLE_MULTI_TILE_2048           = 207,
                PRF_IMF_8K_REVERSIBLE_SINGLE_TILE               = 208,
                PRF_IMF_8K_REVERSIBLE_MULTI_TILE_1024           = 209,
                PRF_IMF_8K_REVERSIBLE_MULTI_TILE_2048           = 210,
                PRF_IMF_8K_REVERSIBLE_MULTI_TILE_4096           = 211,
            };

            /// <summary>
            /// COMPUTE_MODE has the same names and numbers as the decompressor's COMPUTE_MODE but
            /// is a distinct type. Moving a value from one to the other needs an explicit cast,
            /// which keeps the number, so CM_CUDA stays 2.
            /// </summary>
            public enum COMPUTE_MODE
            {
                CM_CPU = 1,
                CM_CUDA = 2,
                CM_OPEN_CL = 3,
            }

            /// <summary>
            /// LOG_LEVEL mirrors the decompressor's LOG_LEVEL in names and numbers, yet it is its
            /// own type, and it is unrelated to XavcCompressor.LOG_LEVEL, where LL_ERROR is 0
            /// rather than 10.
            /// </summary>
            public enum LOG_LEVEL
            {
                LL_SILENT = 0,
                LL_ERROR = 10,
                LL_WARNING = 20,
                LL_INFO = 40,
                LL_DEBUG = 100,
            }

            public static string LogLevel;
            public static string Threads;
            public static string BitRate;
            public static string EnableMCT;
            public static string InsertSOPMarkers;
            public static string InsertEPHMarkers;
            public static string InsertTLMMarkers;
            public static string Lossless;
            public static string Profile;
            public static string Level;
            public static string SubLevel;
            public static string ResolutionCount;
            public static string TileWidth;
            public static string TileHeight;
            public static string CodeblockWidth;
            public static string CodeblockHeight;
            public static string PrecinctWidth;
            public static string PrecinctHeight;
            public static string Quantization;
            public static string BitDepth;
            public static string GuardBits;
            public static string Progression;
            public static string Capabilities;
            public static string EncodingMode;
            public static string MemoryLimit;
            public static string TileLimit;
            public static string QueueSize;
            public static string ComputeMode;
            public static string PlatformIndex;
            public static string DeviceIndex;
            public static string Supported;
            public static string Devices;
        }

        /// <summary>
        /// OpenCLColorSpaceConverter inherits QueueSize from OpenCLVideoConverter and so shares
        /// that one field with OpenCLVideoFormatConverter. Its own MatrixCoefficients and
        /// VideoRange are separate from that class's fields of the same names.
        /// </summary>
        public class OpenCLColorSpaceConverter : OpenCLVideoConverter
        {
            public static string MatrixCoefficients;
            public static string ColorPrimaries;
            public static string TransferCharacteristics;
            public static string VideoRange;
            public static string WhitePoint;
            public static string BlackPoint;
        }

        public class AvidDNxHDCompressor
        {
            public static string CompressionId;
            public static string BitDepth;
        }

        public class SttConverter
        {
            /// <summary>
            /// ET_CMU_SPHINX, ET_WATSON and ET_APPTECK are 0, 1 and 2. EngineType below is a string
            /// field, not this enum.
            /// </summary>
            public enum ENGINE_TYPE
            {
                ET_CMU_SPHINX,
                ET_WATSON,
                ET_APPTECK
            }

            public static string EngineType;
            public static string CommandLine;
        }

        public class LightLevelAnalyzer
        {
            /// <summary>
            /// The four margin fields and MaxCLL and MaxFALL are this class's own. NvidiaCompressor
            /// and H265Compressor hold separate MaxCLL and MaxFALL fields.
            /// </summary>
            public static string LeftMargin;
            public static string RightMargin;
            public static string TopMargin;
            public static string BottomMargin;
            public static string MaxCLL;
            public static string MaxFALL;
        }

        public class AudioChannelMapConverter
        {
            public static string SampleDuration;
            public static string Channels;
            public static string Track;
            public static string ChannelIndex;
            public static string ChannelLabel;
        }

        public class NexGuardAudioWatermarkConverter
        {
            /// <summary>
            /// NotDefined is 0 and is the default. G1 is 3, G2 is 18 and NGPRAudio is 50, so
            /// integers in between have no member.
            /// </summary>
            public enum WatermarkAlgorithm
            {
                NotDefined  = 0,
                G1          = 3,
                G2          = 18,
                NGPRAudio   = 50,
            }

            public static string LicensePath;
            public static string Watermark;
            public static string KeyIndex;
            public static string Version;
            public static string Keys;
            public static string KeyAlgorithm;
            public static string KeyName;
        }

        public class AudioCompositionConverter
        {
            /// <summary>
            /// SampleDuration appears in AudioChannelMapConverter, AudioCompositionConverter,
            /// AudioTrimConverter and AudioFadeConverter. Each class has its own copy, so one must
            /// be set on every class that needs it.
            /// </summary>
            public static string SampleDuration;
            public static string Compositions;
            public static string Start;
            public static string Gain;
        }

        public class AudioTrimConverter
        {
            public static string SampleDuration;
            public static string Start;
            public static string Stop;
            /// <summary>
            /// LeadingSilence and TrailingSilence here are distinct from the same-named fields in
            /// AudioFadeConverter. Start is likewise separate from AudioCompositionConverter.Start.
            /// </summary>
            public static string LeadingSilence;
            public static string TrailingSilence;
        }

        public class AudioFadeConverter
        {
            public static string SampleDuration;
            public static string FadeInDuration;
            public static string FadeOutDuration;
            public static string LeadingSilence;
            public static string TrailingSilence;
        }

        public class VideoPassThroughConverter
        {
            /// <summary>
            /// The numbers 0 to 3 are the same as implicit numbering would give. Because they are
            /// written out, inserting a member does not shift them. The default is None.
            /// </summary>
            public enum RoundingMethods
            {
                None = 0,
                Down = 1,
                Up = 2,
                Nearest = 3
            }

            /// <summary>
            /// RoundingMethod is a string, not the RoundingMethods enum. The remaining fields
            /// duplicate names found in VideoConverter and the OpenCL converters but share no
            /// storage with them.
            /// </summary>
            public static string RoundingMethod;
            public static string FrameDuration;
            public static string TimeScale;
            public static string Duration;
            public static string FieldOrder;
            public static string Width;
            public static string Height;
            public static string MatrixCoefficients;
            public static string ColorPrimaries;
            public static string TransferCharacteristics;
            public static string VideoRange;
        }
    }
}
