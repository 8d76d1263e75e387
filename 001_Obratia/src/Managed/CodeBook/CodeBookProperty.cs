using System;

namespace Obratia.Managed.CodeBook
{
    /// <summary>
    /// Properties
    /// </summary>
    public partial class CodeBookProperty
    {
        /// <summary>
        /// Profile
        /// </summary>
        public static unsafe String Profile = new String(kP_Profile);

        /// <summary>
        /// AAC Profile for x264 encoding
        /// </summary>
        public static unsafe String MainConceptAacProfile = new String(kP_MainConceptAacProfile);


        /// <summary>
        /// Index - UInt32
        /// </summary>
        public static unsafe String AplRequestedSamples = new String(kP_AplRequestedSamples);

        /// <summary>
        /// MixGainArray
        /// </summary>
        public static unsafe String MixGainArray = new String(kP_MixGainArray);

        /// <summary>
        /// MixMatrix
        /// </summary>
        public static unsafe String MixMatrix = new String(kP_MixMatrix);

        /// <summary>
        /// MixOutputGainArray
        /// </summary>
        public static unsafe String MixOutputGainArray = new String(kP_MixOutputGainArray);

        /// <summary>
        /// MergeMixArray
        /// </summary>
        public static unsafe String MergeMixArray = new String(kP_MergeMixArray);

        /// <summary>
        /// MergeRouteArray
        /// </summary>
        public static unsafe String MergeRouteArray = new String(kP_MergeRouteArray);

        /// <summary>
        /// PreferredFormats
        /// </summary>
        public static unsafe String PreferredFormats = new String(kP_PreferredFormats);

        /// <summary>
        /// PreferredAudioDuration
        /// </summary>
        public static unsafe String PreferredAudioDuration = new String(kP_PreferredAudioDuration);

        /// <summary>
        /// PreferredAudioSampleRate
        /// </summary>
        public static unsafe String PreferredAudioSampleRate = new String(kP_PreferredAudioSampleRate);

        /// <summary>
        /// AplTimeCompressionSpeech
        /// </summary>
        public static unsafe String AplTimeCompressionSpeech = new String(kP_AplTimeCompressionSpeech);

        /// <summary>
        /// ApFadeIn - UInt32, milliseconds
        /// </summary>
        public static unsafe String AplFadeIn = new String(kP_AplFadeIn);

        /// <summary>
        /// ApFadeOut - UInt32, milliseconds
        /// </summary>
        public static unsafe String AplFadeOut = new String(kP_AplFadeOut);

        /// <summary>
        /// AplTotalDuration - UInt32, milliseconds
        /// </summary>
        public static unsafe String AplTotalDuration = new String(kP_AplTotalDuration);

        /// <summary>
        /// SubtitleA53
        /// </summary>
        public static unsafe String SubtitleA53 = new String(kP_SubtitleA53);

        /// <summary>
        /// SubtitleBitmapWidth
        /// </summary>
        public static unsafe String SubtitleBitmapWidth = new String(kP_SubtitleBitmapWidth);

        /// <summary>
        /// SubtitleBitmapHeight
        /// </summary>
        public static unsafe String SubtitleBitmapHeight = new String(kP_SubtitleBitmapHeight);

        /// <summary>
        /// SubtitleReorderQueueSize
        /// </summary>
        public static unsafe String SubtitleReorderQueueSize = new String(kP_SubtitleReorderQueueSize);

        /// <summary>
        /// SubtitleInitialize
        /// </summary>
        public static unsafe String SubtitleInitialize = new String(kP_SubtitleInitialize);

        /// <summary>
        /// SubtitleScte20
        /// </summary>
        public static unsafe String SubtitleScte20 = new String(kP_SubtitleScte20);

        /// <summary>
        /// SubtitleScte21
        /// </summary>
        public static unsafe String SubtitleScte21 = new String(kP_SubtitleScte21);

        /// <summary>
        /// SubtitleSeiUserData
        /// </summary>
        public static unsafe String SubtitleSeiUserData = new String(kP_SubtitleSeiUserData);

        /// <summary>
        /// SubtitleFrameOffset
        /// </summary>
        public static unsafe String SubtitleFrameOffset = new String(kP_SubtitleFrameOffset);

        /// <summary>
        /// SubtitleStartingTimeOffset
        /// </summary>
        public static unsafe String SubtitleStartingTimeOffset = new String(kP_SubtitleStartingTimeOffset);

        /// <summary>
        /// SubtitleEnable608to708
        /// </summary>
        public static unsafe String SubtitleEnable608to708 = new String(kP_SubtitleEnable608to708);

        /// <summary>
        /// VideoDecompressorFlushEveryFrame
        /// </summary>
        public static unsafe String VideoDecompressorFlushEveryFrame = new String(kP_VideoDecompressorFlushEveryFrame);

        /// <summary>
        /// VideoDecompressorDeinterlace
        /// </summary>
        public static unsafe String VideoDecompressorDeinterlace = new String(kP_VideoDecompressorDeinterlace);

        /// <summary>
        /// VideoDecompressorDisableMetadata
        /// </summary>
        public static unsafe String VideoDecompressorDisableMetadata = new String(kP_VideoDecompressorDisableMetadata);

        /// <summary>
        /// VideoDecompressorHalfSize
        /// </summary>
        public static unsafe String VideoDecompressorHalfSize = new String(kP_VideoDecompressorHalfSize);

        /// <summary>
        /// VideoDecompressorQuarterSize
        /// </summary>
        public static unsafe String VideoDecompressorQuarterSize = new String(kP_VideoDecompressorQuarterSize);

        /// <summary>
        /// Evaluation Period Logo - Path to logo image.
        /// </summary>
        public static unsafe String VplEvaluationLogo = new String(kP_VplEvaluationLogo);


        /// <summary>
        /// DTV Muxer Low Priority
        /// </summary>
        public static unsafe String FilterLowPriority = new String(kP_FilterLowPriority);
   
        /// <summary>
        /// Encoder Thread Count - Count of concurrent threads ( 1 - 16 ).
        /// </summary>
        public static unsafe String FilterThreads = new String(kP_FilterThreads);

        /// <summary>
        /// Pack Adv212 - True to have Obratia pack Adv253 compatible output.
        /// </summary>
        public static unsafe String Jpeg2000CompressorPackAdv212= new String(kP_Jpeg2000CompressorPackAdv212);

        /// <summary>
        /// jp2c Framing - True to have use jp2c Box framing around the codestream.
        /// </summary>
        public static unsafe String Jpeg2000CompressorJp2cFraming= new String(kP_Jpeg2000CompressorJp2cFraming);

        /// <summary>
        /// Quicktime Marker - True to include a Quicktime marker.
        /// </summary>
        public static unsafe String Jpeg2000CompressorQuickTimeMarker= new String(kP_Jpeg2000CompressorQuickTimeMarker);

        /// <summary>
        /// Bit depth for the encoded video.
        /// </summary>
        public static unsafe String Jpeg2000SIZBitDepth= new String(kP_Jpeg2000SIZBitDepth);

        /// <summary>
        /// Enable the reversible codeing mode.
        /// </summary>
        public static unsafe String Jpeg2000CODReversible= new String(kP_Jpeg2000CODReversible);

        /// <summary>
        /// Enable the SOP mode.
        /// </summary>
        public static unsafe String Jpeg2000CODUseSOP= new String(kP_Jpeg2000CODUseSOP);

        /// <summary>
        /// Enable the EPH mode.
        /// </summary>
        public static unsafe String Jpeg2000CODUseEPH= new String(kP_Jpeg2000CODUseEPH);

        /// <summary>
        /// Sets the type of JPEG2000 profile to use.
        /// </summary>
        public static unsafe String Jpeg2000SIZProfile= new String(kP_Jpeg2000SIZProfile);

        /// <summary>
        /// Sets the number of DWT decompositions to perform.
        /// </summary>
        public static unsafe String Jpeg2000CODDwtLevel= new String(kP_Jpeg2000CODDwtLevel);

        /// <summary>
        /// Size of the block used in the entropy coding.
        /// </summary>
        public static unsafe String Jpeg2000CODBlkDimensions= new String(kP_Jpeg2000CODBlkDimensions);

        /// <summary>
        /// Progression order type.
        /// </summary>
        public static unsafe String Jpeg2000CODProgressionOrder= new String(kP_Jpeg2000CODProgressionOrder);

        /// <summary>
        /// Set the precincet dimension for each resolution, starting with the coarsest.
        /// </summary>
        public static unsafe String Jpeg2000CODPrecinctDimensions= new String(kP_Jpeg2000CODPrecinctDimensions);

        /// <summary>
        /// Sets the number of data layers per tile.
        /// </summary>
        public static unsafe String Jpeg2000CODQualityLayer= new String(kP_Jpeg2000CODQualityLayer);

        /// <summary>
        /// Size of the fixed size tile and just one tile per image.
        /// </summary>
        public static unsafe String Jpeg2000SIZTileSize= new String(kP_Jpeg2000SIZTileSize);

        /// <summary>
        /// Disable the deformatters.
        /// </summary>
        public static unsafe String MplDisableDeformatters = new String(kP_MplDisableDeformatters);

        /// <summary>
        /// Select the section index to examine.
        /// </summary>
        public static unsafe String MplSectionIndex = new String(kP_MplSectionIndex);

        /// <summary>
        /// What to display on the iPad or iPhone device
        /// </summary>
        public static unsafe String MplUseScreen = new String(kP_MplUseScreen);

        /// <summary>
        /// Nielsen audio watermark channels
        /// </summary>
        public static unsafe String NielsenWatermarkChannel = new String(kP_AudioWatermarkNielsenAudioWatermarkChannel);

        /// <summary>
        /// JPEG Encoder Quality.
        /// </summary>
        public static unsafe String JpegCompressorQuality = new String(kP_JpegCompressorQuality);

        /// <summary>
        /// JPEG Encoder Interval.
        /// </summary>
        public static unsafe String JpegCompressorRestartInterval = new String(kP_JpegCompressorRestartInterval);

        /// <summary>
        /// Analyze TTML.
        /// </summary>
        public static unsafe String CaptionAnalyzerEnableTtml = new String(kP_CaptionAnalyzerEnableTtml);

        /// <summary>
        /// Analyze WebVTT.
        /// </summary>
        public static unsafe String CaptionAnalyzerEnableWebVtt = new String(kP_CaptionAnalyzerEnableWebVtt);

        /// <summary>
        /// Analyze TTML.
        /// </summary>
        public static unsafe String CaptionAnalyzerTtml = new String(kP_CaptionAnalyzerTtml);

        /// <summary>
        /// Analyze WebVTT.
        /// </summary>
        public static unsafe String CaptionAnalyzerWebVtt = new String(kP_CaptionAnalyzerWebVTT);

        /// <summary>
        /// Reuse Count.
        /// </summary>
        public static unsafe String ReuseCount = new String(kP_ReuseCount);


        /// <summary>
        /// GOP length.
        /// </summary>
        public static unsafe String X262GopLength = new String(kP_X262GopLength);

        /// <summary>
        /// I420, I422, or I444
        /// </summary>
        public static unsafe String X262Chroma = new String(kP_X262Chroma);

        /// <summary>
        /// intra_dc_precision
        /// </summary>
        public static unsafe String X262IntraDCPrecision = new String(kP_X262IntraDCPrecision);

        /// <summary>
        /// inter_p and inter_b frames
        /// </summary>
        public static unsafe String X262InterIPFrames = new String(kP_X262InterIPFrames);


        /// <summary>
        /// Open GOP Enabled
        /// </summary>
        public static unsafe String X264OpenGop = new String(kP_X264OpenGop);

        /// <summary>
        /// Profile
        /// </summary>
        public static unsafe String X264Profile = new String(kP_X264Profile);

        /// <summary>
        /// Tuning
        /// </summary>
        public static unsafe String X264Tuning = new String(kP_X264Tuning);

        /// <summary>
        /// Preset
        /// </summary>
        public static unsafe String X264Preset = new String(kP_X264Preset);

        /// <summary>
        /// Level
        /// </summary>
        public static unsafe String X264Level = new String(kP_X264Level);

        /// <summary>
        /// Command line is the value of the constant kP_X264CommandLine.
        /// </summary>
        public static unsafe String X264CommandLine = new String(kP_X264CommandLine);

        /// <summary>
        /// AQ Strength
        /// </summary>
        public static unsafe String X264AdaptiveQuantizationStrength = new String(kP_X264AdaptiveQuantizationStrength);

        /// <summary>
        /// Lookahead - UInt32
        /// </summary>
        public static unsafe String X264Lookahead = new String(kP_X264Lookahead);

        /// <summary>
        /// IP Frame Ratio - Double
        /// </summary>
        public static unsafe String X264IPRatio = new String(kP_X264IPRatio);

        /// <summary>
        /// Mode
        /// </summary>
        public static unsafe String X264RateControlMethod = new String(kP_X264RateControlMethod);

        /// <summary>
        /// Quantizer
        /// </summary>
        public static unsafe String X264Quantizer = new String(kP_X264Quantizer);

        /// <summary>
        /// RF Factor
        /// </summary>
        public static unsafe String X264RateFactor = new String(kP_X264RateFactor);

        /// <summary>
        /// VBV Buffer Size
        /// </summary>
        public static unsafe String X264VBVBufferSize = new String(kP_X264VBVBufferSize);

        /// <summary>
        /// VBV Initial Fill
        /// </summary>
        public static unsafe String X264VBVInitialFill = new String(kP_X264VBVInitialFill);

        /// <summary>
        /// VBV Max Rate
        /// </summary>
        public static unsafe String X264VBVMaxRate = new String(kP_X264VBVMaxRate);

        /// <summary>
        /// HRD Compliance
        /// </summary>
        public static unsafe String X264HRDCompliance = new String(kP_X264HRDCompliance);

        /// <summary>
        /// Buffer Delay
        /// </summary>
        public static unsafe String X264BufferDelay = new String(kP_X264BufferDelay);

        /// <summary>
        /// Lookahead - UInt32
        /// </summary>
        public static unsafe String X265Lookahead = new String(kP_X265Lookahead);

        /// <summary>
        /// KeyFrame Interval - UInt32
        /// </summary>
        public static unsafe String X265KeyFrameInt = new String(kP_X265KeyFrameInt);

        /// <summary>
        /// Open GOP Enabled - Boolean
        /// </summary>
        public static unsafe String X265OpenGop = new String(kP_X265OpenGop);

        /// <summary>
        /// Cut Threshold Percent - Double
        /// </summary>
        public static unsafe String X265SceneCutThreshold = new String(kP_X265SceneCutThreshold);

        /// <summary>
        /// Max B Frames - UInt32
        /// </summary>
        public static unsafe String X265MaxBFrames = new String(kP_X265MaxBFrames);

        /// <summary>
        /// Adaptive B Frame Scheduling - Boolean
        /// </summary>
        public static unsafe String X265AdaptiveBFrameScheduling = new String(kP_X265AdaptiveBFrameScheduling);

        /// <summary>
        /// B Pyramid - Boolean
        /// </summary>
        public static unsafe String X265BPyramid = new String(kP_X265BPyramid);

        /// <summary>
        /// Max Reference Frame Count - UInt32
        /// </summary>
        public static unsafe String X265MaxRefFrames = new String(kP_X265MaxRefFrames);

        /// <summary>
        /// Video Format - String
        /// </summary>
        public static unsafe String X265VideoFormat = new String(kP_X265VideoFormat);

        /// <summary>
        /// Level - String
        /// </summary>
        public static unsafe String X265Level = new String(kP_X265Level);

        /// <summary>
        /// Color Primaries - String
        /// </summary>
        public static unsafe String X265ColorPrimaries = new String(kP_X265ColorPrimaries);

        /// <summary>
        /// Transfer Characteristics - String
        /// </summary>
        public static unsafe String X265TransferCharacteristics = new String(kP_X265TransferCharacteristics);

        /// <summary>
        /// Color Matrix - String
        /// </summary>
        public static unsafe String X265ColorMatrix = new String(kP_X265ColorMatrix);

        /// <summary>
        /// IP Ratio - Double
        /// </summary>
        public static unsafe String X265IPRatio = new String(kP_X265IPRatio);

        /// <summary>
        /// AQ Strength - Double
        /// </summary>
        public static unsafe String X265AdaptiveQuantizationStrength = new String(kP_X265AdaptiveQuantizationStrength);

        /// <summary>
        /// Profile - String
        /// </summary>
        public static unsafe String X265Profile = new String(kP_X265Profile);

        /// <summary>
        /// Tuning - String
        /// </summary>
        public static unsafe String X265Tuning = new String(kP_X265Tuning);

        /// <summary>
        /// Preset - String
        /// </summary>
        public static unsafe String X265Preset = new String(kP_X265Preset);

        /// <summary>
        /// Custom Settings - String
        /// </summary>
        public static unsafe String X265CommandLine = new String(kP_X265CommandLine);

        /// <summary>
        /// Mode - String
        /// </summary>
        public static unsafe String X265RateControlMethod = new String(kP_X265RateControlMethod);

        /// <summary>
        /// Quantizer - UInt32
        /// </summary>
        public static unsafe String X265Quantizer = new String(kP_X265Quantizer);

        /// <summary>
        /// RF Factor - Double
        /// </summary>
        public static unsafe String X265RateFactor = new String(kP_X265RateFactor);

        /// <summary>
        /// VBV Buffer Size - UInt32
        /// </summary>
        public static unsafe String X265VBVBufferSize = new String(kP_X265VBVBufferSize);

        /// <summary>
        /// VBV Initial Fill - Double
        /// </summary>
        public static unsafe String X265VBVInitialFill = new String(kP_X265VBVInitialFill);

        /// <summary>
        /// VBV Max Rate - UInt32
        /// </summary>
        public static unsafe String X265VBVMaxRate = new String(kP_X265VBVMaxRate);

        /// <summary>
        /// HRD Compliance - Boolean
        /// </summary>
        public static unsafe String X265HRDCompliance = new String(kP_X265HRDCompliance);

        /// <summary>
        /// Buffer Delay - Int32
        /// </summary>
        public static unsafe String X265BufferDelay = new String(kP_X265BufferDelay);

        /// <summary>
        /// TimeCompressionRatio
        /// </summary>
        public static unsafe String TimeCompressionRatio = new String(kP_TimeCompressionRatio);

        /// <summary>
        /// InitialTimeCode
        /// </summary>
        public static unsafe String InitialTimeCode = new String(kP_InitialTimeCode);

        /// <summary>
        /// Start mediaTimeCode override - Double
        /// </summary>
        public static unsafe String StartTimeCodeOverride = new String(kP_StartTimeCodeOverride);

        /// <summary>
        /// Audio Compressor Properties
        /// </summary>
        public class AudioCompressor
        {
            /// <summary>
            /// BitRate
            /// </summary>
            public static unsafe String BitRate= new String(kP_BitRate);
        }

        /// <summary>
        /// Metadata Converter Properties
        /// </summary>
        public class MetadataConverter
        {
            /// <summary>
            /// FrameDuration
            /// </summary>
            public static unsafe String FrameDuration= new String(kP_FrameDuration);

            /// <summary>
            /// TimeScale
            /// </summary>
            public static unsafe String TimeScale = new String(kP_TimeScale);

            /// <summary>
            /// FieldOrder - Allows setting an explicit output field order. String.
            /// </summary>
            public static unsafe String FieldOrder = new String(kP_MetadataConverterFieldOrder);

            /// <summary>
            /// PreserveOriginalAnc
            /// </summary>
            public static unsafe String PreserveOriginalAnc = new String(kP_PreserveOriginalAnc);
        }

        /// <summary>
        /// Video Compressor properties
        /// </summary>
        public class VideoCompressor
        {
            /// <summary>
            /// BitRate.
            /// </summary>
            public static unsafe String BitRate = new String(kP_VideoCompressorRate);
        }

        /// <summary>
        /// Video Converter Properties
        /// </summary>
        public class VideoConverter
        {
            /// <summary>
            /// The width of the video.
            /// </summary>
            public static unsafe String Width = new String(kP_VideoConverterRequestedWidth);

            /// <summary>
            /// The height of the video.
            /// </summary>
            public static unsafe String Height = new String(kP_VideoConverterRequestedHeight);

            /// <summary>
            /// Horizontal Pixel Aspect Ratio
            /// </summary>
            public static unsafe String HorizontalPixelAspectRatio = new String(kP_VideoConverterHorizontalPixelAspectRatio);

            /// <summary>
            /// Vertical Pixel Aspect Ratio
            /// </summary>
            public static unsafe String VerticalPixelAspectRatio = new String(kP_VideoConverterVerticalPixelAspectRatio);

            /// <summary>
            /// The frame duration of the video.
            /// </summary>
            public static unsafe String FrameDuration = new String(kP_VideoConverterFrameDuration);

            /// <summary>
            /// The time scale of the video.
            /// </summary>
            public static unsafe String TimeScale = new String(kP_VideoConverterTimeScale);

            /// <summary>
            /// Allows setting an explicit output field order.
            /// </summary>
            public static unsafe String FieldOrder = new String(kP_VideoConverterFieldOrder);
        }

        /// <summary>
        /// VPL Converter Properties
        /// </summary>
        public class VplConverter
        {
            /// <summary>
            /// Notifies the converter to process a simple image
            /// </summary>
            public static unsafe String ProcessSimpleImage = new String(kP_VplConverterSimpleImage);

            /// <summary>
            /// Amount of user requested Blur, stored as an unsigned integer out of 1000
            /// </summary>
            public static unsafe String UserBlurAmount = new String(kP_VplConverterUserBlurAmount);

            /// <summary>
            /// Amount of user requested Blur Kernel Width, stored as an unsigned integer out of 1000
            /// </summary>
            public static unsafe String UserBlurKernelWidth = new String(kP_VplConverterUserBlurKernelWidth);

            /// <summary>
            /// Amount of user requested Sharpen, stored as an unsigned integer out of 1000
            /// </summary>
            public static unsafe String UserSharpenAmount = new String(kP_VplConverterUserSharpenAmount);

            /// <summary>
            /// Amount of user requested Sharpen Kernel Width, stored as an unsigned integer out of 1000
            /// </summary>
            public static unsafe String UserSharpenKernelWidth = new String(kP_VplConverterUserSharpenKernelWidth);

            /// <summary>
            /// Amount of user requested Contrast, stored as an unsigned integer out of 1000
            /// </summary>
            public static unsafe String UserContrastAmount = new String(kP_VplConverterUserContrastAmount);

            /// <summary>
            /// User Requested Noise Reduction, positive values go toward blurring, negatives sharpen
            /// </summary>
            public static unsafe String UserNoiseReductionKernelWidth = new String(kP_VplConverterUserNoiseReductionKernelWidth);

            /// <summary>
            /// User requested Gamma Correction, Default is 1000, range 1 - 3000
            /// </summary>
            public static unsafe String UserGammaCorrectionAmount = new String(kP_VplConverterUserGammaCorrectionAmount);

            /// <summary>
            /// User requested Dynamic Range, Default is 1000, range 50 - 1950
            /// </summary>
            public static unsafe String UserDynamicRangeAmount = new String(kP_VplConverterUserDynamicRangeAmount);

            /// <summary>
            /// Enables Precision Dithering mode if the output pixel format is a higher precision than the input format.
            /// </summary>
            public static unsafe String UserPrecisionDithering = new String(kP_VplConverterUserPrecisionDithering);

            /// <summary>
            /// Set the method that the interpolator should use to resize the image
            /// </summary>
            public static unsafe String UserResizeKernel = new String(kP_VplConverterUserResizeKernel);

            /// <summary>
            /// Set the user requestd Lanczos Sensitivity, if not set defaults to 200
            /// </summary>
            public static unsafe String UserLanczosSensitivity = new String(kP_VplConverterUserLanczosSensitivity);

            /// <summary>
            /// Allow the user to set the method to change the aspect ratio of the output frames if the PAR is different than 1
            /// </summary>
            public static unsafe String UserAspectRatioChangeAlgorithm = new String(kP_VplConverterUserAspectRatioChangeAlgorithm);

            /// <summary>
            /// Allow the user to set an output aspect ratio, set this from the user config file or the somewhere from Loki
            /// </summary>
            public static unsafe String UserOutputAspectRatio = new String(kP_VplConverterUserOutputAspectRatio);

            /// <summary>
            /// Treat all SD input as 16:9 frame aspect ratio and resize accordingly
            /// </summary>
            public static unsafe String TreatSDInputAs16x9 = new String(kP_VplConverterTreatSDInputAs16x9);

            /// <summary>
            /// Treat all 1080 and 720 input as 14:9 and resize accordingly
            /// </summary>
            public static unsafe String TreatHDInputAs14x9 = new String(kP_VplConverterTreatHDInputAs14x9);

            /// <summary>
            /// Enable Automatic Crop and Mask Detection
            /// </summary>
            public static unsafe String AutomaticCropAndMask = new String(kP_VplConverterAutomaticCropAndMask);

            /// <summary>
            /// User requested crop values
            /// </summary>
            public static unsafe String UserCropValues_Top = new String(kP_VplConverterUserCropValues_Top);
            /// <summary>
            /// User requested crop values
            /// </summary>
            public static unsafe String UserCropValues_Bottom = new String(kP_VplConverterUserCropValues_Bottom);
            /// <summary>
            /// User requested crop values
            /// </summary>
            public static unsafe String UserCropValues_Left = new String(kP_VplConverterUserCropValues_Left);
            /// <summary>
            /// User requested crop values
            /// </summary>
            public static unsafe String UserCropValues_Right = new String(kP_VplConverterUserCropValues_Right);

            /// <summary>
            /// User requested mask values
            /// </summary>
            public static unsafe String UserMaskValues_Top = new String(kP_VplConverterUserMaskValues_Top);
            /// <summary>
            /// User requested mask values
            /// </summary>
            public static unsafe String UserMaskValues_Bottom = new String(kP_VplConverterUserMaskValues_Bottom);
            /// <summary>
            /// User requested mask values
            /// </summary>
            public static unsafe String UserMaskValues_Left = new String(kP_VplConverterUserMaskValues_Left);
            /// <summary>
            /// User requested mask values
            /// </summary>
            public static unsafe String UserMaskValues_Right = new String(kP_VplConverterUserMaskValues_Right);

            /// <summary>
            /// Mask mode - allows the user to select mask only after the resizer or to apply the mask only on the output of the resizer
            /// </summary>
            public static unsafe String UserMaskMode = new String(kP_VplConverterUserMaskMode);

            /// <summary>
            /// Mask color - allows the user to specify a color that the mask creator algorithm should use to colorize the mask
            /// </summary>
            public static unsafe String UserMaskColor = new String(kP_VplConverterUserMaskColor);

            /// <summary>
            /// Valid only for D10 internal codec and SDTV, updates the output black level to 16 (legal) from 0
            /// </summary>
            public static unsafe String LinesAtTop512 = new String(kP_LinesAtTop512);
            /// <summary>
            /// Valid only for D10 internal codec and SDTV, updates the output black level to 16 (legal) from 0
            /// </summary>
            public static unsafe String LinesAtTop486 = new String(kP_LinesAtTop486);
            /// <summary>
            /// Valid only for D10 internal codec and SDTV, updates the output black level to 16 (legal) from 0
            /// </summary>
            public static unsafe String LinesAtTop608 = new String(kP_LinesAtTop608);
		      
            /// <summary>
            /// Assume input is interlaced type unless otherwise specified for int->int conversions
            /// </summary>
            public static unsafe String AutoDetectInterlacedToInterlacedConversion = new String(kP_AutoDetectInterlacedToInterlacedConversion);
            /// <summary>
            /// Allow the user to change the Int->int deinterlace method (updated 5/12/2010)
            /// </summary>
            public static unsafe String UserIntToIntDeinterlaceMode = new String(kP_UserIntToIntDeinterlaceMode);
            /// <summary>
            /// Int to Int Deinterlace Decimation Keep Uppers check.  If the Int->Int deinterlace mode is 
            /// set to Decimation/Double stretch, should the upper frame be the one to persist or the lower
            /// </summary>
            public static unsafe String UserIntToIntDeinterlaceDecimationKeepUppers = new String(kP_UserIntToIntDeinterlaceDecimationKeepUppers);
            /// <summary>
            /// Set the method used on transcodes from both Int->Int and Prog.->Int.
            /// Obratia_Lum = 0, or Rounding = 1.  Obratia_Lum was original RGB scaling
            /// method, very nice, but faster and somewhat identical results using rounding
            /// </summary>
            public static unsafe String UserIntToIntInterlaceMode = new String(kP_UserIntToIntInterlaceMode);
            /// <summary>
            /// Allow the user to adjust the 3:2 detection algorithm to look at more fields (4 min) to verify 3:2
            /// Good = 4, Better = 10, Best = 15
            /// </summary>
            public static unsafe String UserAutoDetectIntToIntConvQualityLevel = new String(kP_UserAutoDetectIntToIntConvQualityLevel);
            /// <summary>
            /// For 3:2 pulldown sources, read Inverse Telecine information from the movie file
            /// </summary>
            public static unsafe String UserApplyInverseTelecine = new String(kP_UserApplyInverseTelecine);
            /// <summary>
            /// For the NLE - Motion SEMI Compensated algorithm set high quality motion interpolation
            /// on or off
            /// </summary>
            public static unsafe String UserSmoothInterpolation = new String(kP_UserSmoothInterpolation);
            /// <summary>
            /// The total amount of motion between fields below we should use avging instead of motion
            /// adaptive deinterlace
            /// </summary>
            public static unsafe String UserIntToIntMotionAdaptiveDeinterlaceFrameThreshold = new String(kP_UserIntToIntMotionAdaptiveDeinterlaceThreshold);
            /// <summary>
            /// The amount of motion in any sbe field before we should avg instead of motion
            /// adaptive deinterlace
            /// </summary>
            public static unsafe String UserIntToIntMotionAdaptiveDeinterlaceFieldThreshold = new String(kP_UserIntToIntMotionAdaptiveDeinterlaceFieldThreshold);
            /// <summary>
            /// Sets the amount of noise throughout the algorithm that is considered to be motion
            /// </summary>
            public static unsafe String UserIntToIntMotionCompensatedNoiseThreshold = new String(kP_UserIntToIntMotionCompensatedNoiseThreshold);

            /// <summary>
            /// Assume that the input is progressive unless otherwise specified for interlaced input
            /// </summary>
            public static unsafe String AutoDetectInterlacedToProgressiveConversion = new String(kP_AutoDetectInterlacedToProgressiveConversion);
            /// <summary>
            /// Allow the user to change the Int->Prog deinterlace method (updated 5/12/2010)
            /// </summary>
            public static unsafe String UserIntToProgDeinterlaceMode = new String(kP_UserIntToProgDeinterlaceMode);
            /// <summary>
            /// Allow the user to adjust the 3:2 detection algorithm to look at more fields (4 min) to verify 3:2
            /// Good = 4, Better = 10, Best = 15
            /// </summary>
            public static unsafe String UserAutoDetectIntToProgConvQualityLevel = new String(kP_UserAutoDetectIntToProgConvQualityLevel);
            /// <summary>
            /// Int to Prog Deinterlace Decimation Keep Uppers check.  If the Int->Prog deinterlace mode is 
            /// set to Decimation/Double stretch, should the upper frame be the one to persist or the lower
            /// </summary>
            public static unsafe String UserIntToProgDeinterlaceDecimationKeepUppers = new String(kP_UserIntToProgDeinterlaceDecimationKeepUppers);
            /// <summary>
            /// The total amount of motion between fields below we should use avging instead of motion
            /// adaptive deinterlace
            /// </summary>
            public static unsafe String UserIntToProgMotionAdaptiveDeinterlaceFrameThreshold = new String(kP_UserIntToProgMotionAdaptiveDeinterlaceFrameThreshold);
            /// <summary>
            /// The amount of motion in any sbe field before we should avg instead of motion
            /// adaptive deinterlace
            /// </summary>
            public static unsafe String UserIntToProgMotionAdaptiveDeinterlaceFieldThreshold = new String(kP_UserIntToProgMotionAdaptiveDeinterlaceFieldThreshold);
            /// <summary>
            /// Sets the amount of noise throughout the algorithm that is considered to be motion
            /// </summary>
            public static unsafe String UserIntToProgMotionCompensatedNoiseThreshold = new String(kP_UserIntToProgMotionCompensatedNoiseThreshold);

            /// <summary>
            /// Assume that the input is interlaced unless otherwise specified for progressive input
            /// </summary>
            public static unsafe String AutoDetectProgressiveToInterlacedConversion = new String(kP_AutoDetectProgressiveToInterlacedConversion);
            /// <summary>
            /// Set this to allow user control of prog to int conversions.
            /// Options: PassThru, Decimate, Interpolate
            /// </summary>
            public static unsafe String UserProgToIntInterlaceMode = new String(kP_UserProgOutputInterlaceMode);
            /// <summary>
            /// Allow the user to adjust the 3:2 detection algorithm to look at more fields (8 min) to verify 2:3
            /// Good = 4, Better = 10, Best = 15
            /// </summary>
            public static unsafe String UserAutoDetectProgToIntConvQualityLevel = new String(kP_UserAutoDetectProgToIntConvQualityLevel);
            /// <summary>
            /// For 2:3 pattern detection - allows user to request start phase of 2:3 detection
            /// 0 = Auto Detect
            /// </summary>
            public static unsafe String UserTelecinePattern = new String(kP_UserTelecinePattern);

            /// <summary>
            /// Allows user to specify the frame type of the incoming frames
            /// Choices are Frame, Field, Top Field, Bottom Field
            /// </summary>
            public static unsafe String UserInputFrameType = new String(kP_UserInputFrameType);
            /// <summary>
            /// Allows user to specify the frame type of the out coming frames (when resizing that is)
            /// Options are Frame, Field-Top, Field-Bottom
            /// </summary>
            public static unsafe String UserOutputFrameType = new String(kP_UserOutputFrameType);
            /// <summary>
            /// Allow the user to enable an Auto Detection of the frame rate conversion source characteristics
            /// and set the output correctly
            /// </summary>
            public static unsafe String AutoDetectFrameRateConversion = new String(kP_AutoDetectFrameRateConversion);
            /// <summary>
            /// Allows user to adjust the choice of the interpolation mode for temporal conversions
            /// Options are Off, BestForSpeed, Good, Better, Best
            /// </summary>
            public static unsafe String UserInterpolationModeChoice = new String(kP_UserInterpolationModeChoice);
            /// <summary>
            /// For up convertions, allow the Cine Interpolator to use Temporal data only for the overlap
            /// areas in the Obratia_Lum and Rounding Algorithms
            /// </summary>
            public static unsafe String UserForceTemporalInterpolate = new String(kP_UserForceTemporalInterpolate);
            /// <summary>
            /// Allow user control on the premultipled alpha state of the media file
            /// </summary>
            public static unsafe String UserPremultipliedAlpha = new String(kP_UserPremultipliedAlpha);
            /// <summary>
            /// Allow the user to adjust the 3:2 detection algorithm to look at more frames to verify 3:2
            /// Good = 4, Better = 8, Best = 15
            /// </summary>
            public static unsafe String UserAutoDetectFRConversionQualityLevel = new String(kP_UserAutoDetectFRConversionQualityLevel);
            /// <summary>
            /// Allows the user to snap frames to nerest multiple of user requested frame rate
            /// for all non CFS.  If value == 100, these features are disabled.
            /// </summary>
            public static unsafe String UserSnapFrameThreshold = new String(kP_UserSnapFrameThreshold);

            /// <summary>
            /// Allow the user to change the colorspace of the output frames and override the Loki or Linux
            /// passed inputRGB value
            /// Options: eConversion, eRGB, eLinear, eY_CrCb
            /// </summary>
            public static unsafe String UserOutputColorSpace = new String(kP_UserForceOutputColorSpace);
            /// <summary>
            /// Allow the User to change the input colorspace passed in from Linux or override asset
            /// properties.
            /// </summary>
            public static unsafe String UserInputColorSpace = new String(kP_UserForceInputColorSpace);
            /// <summary>
            /// Allow the user to change the colorspace of the output frames and override the Loki or Linux
            /// passed inputRGB value
            /// TRUE: Change color space BEFORE Gamma Control
            /// FALSE: Change color space AFTER Gamma control or required color space conversion
            /// </summary>
            public static unsafe String ChangeColorSpaceBeforeGamma = new String(kP_UserChangeColorSpaceBeforeGamma);
            /// <summary>
            /// Output dimension multiple if enabled, defaults to 2.  Can be set to 1 if the destination is an
            /// NLE that handles it
            /// </summary>
            public static unsafe String UserOutputDimensionMultiple = new String(kP_UserOutputDimensionMultiple);
            /// <summary>
            /// Yes or No - if true, will invert the output frames
            /// </summary>
            public static unsafe String UserRGBInverted = new String(kP_UserRGBInverted);
            /// <summary>
            /// Allow the fade in to be set by the user or associated with frames # from head of movie
            /// </summary>
            public static unsafe String UserFadeInTime = new String(kP_UserFadeInTime);
            /// <summary>
            /// Allow the fade out to be set by the user or associated with # frames from end of movie
            /// </summary>
            public static unsafe String UserFadeOutTime = new String(kP_UserFadeOutTime);

            /// <summary>
            /// User requested Clamping(10bit scale) - 64 to 948, default is 64, reset at beginning of 
            /// ScaleFrame
            /// </summary>
            public static unsafe String UserClampingMinimumY = new String(kP_UserClampingValueMinY);
            /// <summary>
            /// User requested Clamping(10bit scale) - 64 to 948, default is 64, reset at beginning of 
            /// ScaleFrame
            /// </summary>
            public static unsafe String UserClampingMaximumY = new String(kP_UserClampingValueMaxY);
            /// <summary>
            /// User requested Clamping(10bit scale) - 64 to 960, default is 64, reset at beginning of 
            /// ScaleFrame
            /// </summary>
            public static unsafe String UserClampingMinimumU = new String(kP_UserClampingValueMinU);
            /// <summary>
            /// User requested Clamping(10bit scale) - 64 to 960, default is 64, reset at beginning of 
            /// ScaleFrame
            /// </summary>
            public static unsafe String UserClampingMaximumU = new String(kP_UserClampingValueMaxU);
            /// <summary>
            /// User requested Clamping(10bit scale) - 64 to 960, default is 64, reset at beginning of 
            /// ScaleFrame
            /// </summary>
            public static unsafe String UserClampingMinimumV = new String(kP_UserClampingValueMinV);
            /// <summary>
            /// User requested Clamping(10bit scale) - 64 to 960, default is 64, reset at beginning of 
            /// ScaleFrame
            /// </summary>
            public static unsafe String UserClampingMaximumV = new String(kP_UserClampingValueMaxV);

            /// <summary>
            /// Set an alpha mask that get written with every RGB frame
            /// </summary>
            public static unsafe String UserAlphaMask = new String(kP_UserSetGrayscaleAlphaMask);
            /// <summary>
            /// Invert the mapping on the input and output frames including LUT, gamma, dynamic range,
            /// range controls, and anything else that maps
            /// </summary>
            public static unsafe String UserInvertedMapping = new String(kP_UserInvertedMapping);
            /// <summary>
            /// Convert all (input? any? multiple options?) frames to sythesized grayscale
            /// </summary>
            public static unsafe String UserGrayscaleImage = new String(kP_UserGrayScaleImage);
        }

        /// <summary>
        /// Audio Converter Properties
        /// </summary>
        public class AudioConverter
        {
            /// <summary>
            /// The sample rate.
            /// </summary>
            public static unsafe String SampleRate = new String(kP_AudioConverterSampleRate);

            /// <summary>
            /// The channel count ( 1 - 8 )
            /// </summary>
            public static unsafe String Channels = new String(kP_AudioConverterChannels);

            /// <summary>
            /// The source bit depth ( 16 or 24 ).
            /// </summary>
            public static unsafe String SourceBitDepth = new String(kP_AudioConverterSourceBitDepth);


            /// <summary>
            /// Channel Labels
            /// </summary>
            public static String[] ChannelLabel = PP_PROPERTIES.kP_AudioConverterChannelLabel_Prefix ;

        }
        /// <summary>
        /// Subtitle Converter Properties
        /// </summary>
        public class SubtitleConverter
        {
            /// <summary>
            /// FontSize
            /// </summary>
            public static unsafe String FontSize = new String(kP_SubtitleConverterFontSize);
        }
    }
}
