/*
 * Exercises the managed media-properties wrappers against native objects. It covers creation by
 * kind, release on dispose, copying, typed property lookup with its result codes, channel labels,
 * clean-aperture insets and conversion of values to and from native variants. Values the engine
 * would normally fill are written straight into the native object through Set and then read back
 * through the wrappers, so each check covers the wrapper's reading of the native store. Leak
 * counts taken after Leaks.Mark show how many native objects are alive, so the order of Mark,
 * Create and Dispose in each test matters. The class shares the "Native objects" collection, so
 * xUnit runs it one test at a time with the other native-object classes and their leak counts do
 * not mix.
 */
using System;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;
using Xunit;
using CMediaProperties = Obratia.Dib.CMediaProperties;
using CVariant = Obratia.Dib.CVariant;
using DibString = Obratia.Dib.Managed.String;
using NativeMethods = Obratia.Dib.NativeMethods;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public unsafe class MediaPropertiesTests
    {
        // The engine fills the properties of a stream it reads; the stand-in lets a test do so.
        static void Set(void* properties, string name, object value)
        {
            // The boxed value's CLR type (int, long, uint, an array, IntPtr) decides the type the
            // property is stored with; the TYPE_MISMATCH check in
            // GetPropertyAnswersTheValueOrWhyNot depends on the profile being stored as an int.
            NativeMethods.PropertiesSet(properties, name, value);
        }

        [Fact]
        public void NewPropertiesAreOfTheirKindAndFreedOnDispose()
        {
            // The mark counts only objects of the video-properties type, so the one Create below
            // brings the count to exactly one.
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.VideoPropertiesType);
            var video = VideoProperties.Create();
            // ObjectType is the kind code carried by the native object; each of the three kinds
            // reports its own code.
            Assert.Equal(1986618469u, video.ObjectType);
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            // A fresh object reads zero width, Unknown field order and zero time scale until
            // something sets them.
            Assert.Equal(0, video.Width);
            Assert.Equal(FieldOrderType.Unknown, video.FieldOrder);
            Assert.Equal(0, video.TimeScale);
            // Dispose releases the native object: the count since the mark drops back to zero and
            // the wrapper's conversion now yields a null pointer.
            video.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
            Assert.True(video.op_Implicit() == null);

            // The two using statements dispose subtitle first and then audio when the block ends.
            using (var audio = AudioProperties.Create())
            using (var subtitle = SubtitleProperties.Create())
            {
                Assert.Equal(1635083369u, audio.ObjectType);
                Assert.Equal(1937072756u, subtitle.ObjectType);
            }
        }

        [Fact]
        public void ValuesSetAreReadBackAndCopied()
        {
            using (var video = VideoProperties.Create())
            {
                // Width, Height, FrameDuration, ColorPrimaries and Subsampling go through setters,
                // while TimeScale, Format and PixelAspectRatio are written natively, so the copy
                // is checked for values set by both routes.
                video.Width = 1920;
                video.Height = 1080;
                video.FrameDuration = 1001L;
                Set(video.op_Implicit(), "TimeScale", 30000L);
                Set(video.op_Implicit(), "Format", (uint)VideoFormat.AVC);
                Set(video.op_Implicit(), "PixelAspectRatio", new Rational32(1, 1));
                video.ColorPrimaries = ColorPrimariesType.ITU_R_709_5;
                video.Subsampling = SubsamplingType.YUV420;
                // Create with a source makes a second native object holding the same values; the
                // pointer comparison below proves it is not the same object.
                using (var copy = VideoProperties.Create(video))
                {
                    Assert.False(copy.op_Implicit() == video.op_Implicit());
                    Assert.Equal(1920, copy.Width);
                    Assert.Equal(1080, copy.Height);
                    Assert.Equal(1001L, copy.FrameDuration);
                    // TimeScale is read through the IConstVideoProperties interface, so the
                    // interface route returns the natively written 30000 as well.
                    Assert.Equal(30000L, ((IConstVideoProperties)copy).TimeScale);
                    Assert.Equal((uint)VideoFormat.AVC, copy.Format);
                    // Only the denominator of the 1/1 ratio is compared.
                    Assert.Equal(1, copy.PixelAspectRatio.denominator);
                    Assert.Equal(ColorPrimariesType.ITU_R_709_5, copy.ColorPrimaries);
                    Assert.Equal(SubsamplingType.YUV420, copy.Subsampling);
                }
            }
            using (var audio = AudioProperties.Create())
            {
                audio.SampleRate = 48000;
                audio.Channels = 2;
                // The audio copy carries the 48000 sample rate and two channels set on its source.
                using (var copy = AudioProperties.Create(audio))
                {
                    Assert.Equal(48000, copy.SampleRate);
                    Assert.Equal(2, copy.Channels);
                }
            }
            // Copying from null gives null rather than throwing, for each of the three kinds.
            Assert.Null(VideoProperties.Create(null));
            Assert.Null(AudioProperties.Create(null));
            Assert.Null(SubtitleProperties.Create(null));
        }

        [Fact]
        public void CreatePicksTheClassByKindAndAddsAReference()
        {
            // The two arrays line up by index, pairing each native kind with the subclass that
            // MediaProperties.Create is expected to pick for it.
            MediaProperties[] made = { VideoProperties.Create(), AudioProperties.Create(), SubtitleProperties.Create() };
            Type[] expected = { typeof(VideoProperties), typeof(AudioProperties), typeof(SubtitleProperties) };
            for (int i = 0; i < made.Length; i++)
            {
                var native = (CMediaProperties*)made[i].op_Implicit();
                // Duration is set on the native object, not on either wrapper, so reading it back
                // through the new wrapper shows both wrap the same object.
                Set(native, "Duration", 90L);
                var wrapper = MediaProperties.Create(native);
                Assert.IsType(expected[i], wrapper);
                // The original wrapper is disposed before the new one is read; Duration still
                // reads 90, so Create took a reference of its own.
                made[i].Dispose();
                Assert.Equal(90L, wrapper.Duration);
                wrapper.Dispose();
            }
            // A null pointer and a native object of another kind (a string) both give null rather
            // than a wrapper of the wrong class.
            Assert.Null(MediaProperties.Create(null));
            using (var text = DibString.FromString("not properties"))
            {
                Assert.Null(MediaProperties.Create((CMediaProperties*)text.op_Implicit()));
            }
        }

        [Fact]
        public void GetPropertyAnswersTheValueOrWhyNot()
        {
            using (var video = VideoProperties.Create())
            {
                // The profile is stored as an int, the compressor name as a string and the two
                // shared entries as arrays, which fixes the type each later lookup must ask for.
                Set(video.op_Implicit(), VideoProperty.H264Profile, 100);
                Set(video.op_Implicit(), VideoProperty.Mpeg4CompressorName, "encoder");
                Set(video.op_Implicit(), "Obratia.Shared.Video.Sizes", new long[] { 1, 2 });
                Set(video.op_Implicit(), "Obratia.Shared.Video.Formats", new uint[] { (uint)VideoFormat.AVC });

                // The int overload returns a bare code: 0 with the value on a hit, TYPE_MISMATCH
                // when another type is asked for, and NOT_FOUND with the out value left at 0 when
                // the key is absent.
                Assert.Equal(0, video.GetProperty(VideoProperty.H264Profile, out int profile));
                Assert.Equal(100, profile);
                Assert.Equal((int)ResultCode.TYPE_MISMATCH, video.GetProperty(VideoProperty.H264Profile, out ulong _));
                Assert.Equal((int)ResultCode.NOT_FOUND, video.GetProperty(VideoProperty.H264Level, out int level));
                Assert.Equal(0, level);
                // The object overload boxes whatever is stored, so the stored int 100 comes back
                // without the caller naming its type.
                Assert.Equal(0, video.GetProperty(VideoProperty.H264Profile, out object boxed));
                Assert.Equal(100, boxed);

                // The string overload returns a Result rather than an int: Succeeded on a hit,
                // NOT_FOUND with a null out value, and ARGUMENT_NULL when the name itself is null.
                Assert.True(video.GetProperty(VideoProperty.Mpeg4CompressorName, out string name).Succeeded);
                Assert.Equal("encoder", name);
                Assert.Equal(ResultCode.NOT_FOUND, video.GetProperty(VideoProperty.ProResEncoder, out string none).ResultCode);
                Assert.Null(none);
                Assert.Equal(ResultCode.ARGUMENT_NULL, video.GetProperty(null, out none).ResultCode);

                // An array comes back as a copy: changing it leaves the property alone.
                video.GetProperty("Obratia.Shared.Video.Sizes", out long[] sizes);
                sizes[0] = 7;
                video.GetProperty("Obratia.Shared.Video.Sizes", out sizes);
                Assert.Equal(new long[] { 1, 2 }, sizes);

                // The formats were stored as a uint array, yet a VideoFormat array can be asked
                // for and holds the same AVC value.
                Assert.True(video.GetProperty("Obratia.Shared.Video.Formats", out VideoFormat[] formats).Succeeded);
                Assert.Equal(new[] { VideoFormat.AVC }, formats);
            }
        }

        [Fact]
        public void ANativeObjectPropertyComesInAWrapperOfItsOwn()
        {
            using (var subtitle = SubtitleProperties.Create())
            using (var text = DibString.FromString("caption"))
            {
                // The string's native pointer is stored as an IntPtr, so the property holds a
                // native object rather than text.
                Set(subtitle.op_Implicit(), "Obratia.Shared.Subtitle.Text", (IntPtr)text.op_Implicit());
                Set(subtitle.op_Implicit(), "Obratia.Shared.Subtitle.Formats", new uint[] { (uint)SubtitleFormat.Scc });
                // Asking for a BaseObject gives a new wrapper around the stored native object.
                Assert.True(subtitle.GetProperty("Obratia.Shared.Subtitle.Text", out BaseObject held).Succeeded);
                // The caller's string wrapper is disposed and reads ObjectType 0, yet the held
                // wrapper still reports the string kind, so the property's wrapper holds a
                // reference of its own and must be disposed separately.
                text.Dispose();
                Assert.Equal(0u, text.ObjectType);
                Assert.Equal(NativeMethods.StringType, held.ObjectType);
                held.Dispose();
                Assert.True(subtitle.GetProperty("Obratia.Shared.Subtitle.Formats", out SubtitleFormat[] formats).Succeeded);
                Assert.Equal(new[] { SubtitleFormat.Scc }, formats);
                // A name with nothing stored fails and leaves the out wrapper null.
                Assert.True(subtitle.GetProperty("Obratia.Shared.Subtitle.None", out BaseObject nothing).Failed);
                Assert.Null(nothing);
            }
        }

        [Fact]
        public void AChannelLabelNeedsAChannelAndALabel()
        {
            using (var audio = AudioProperties.Create())
            {
                // Channels is 3 but only two labels are stored: index 1 gives Right, index 2 is
                // within the channel count but has no label (NOT_FOUND), and 3 or -1 fall outside
                // 0 to Channels - 1 (INDEX_OUT_OF_RANGE).
                Set(audio.op_Implicit(), "Channels", 3);
                Set(audio.op_Implicit(), "ChannelLabels", new[] { (int)SpeakerType.Left, (int)SpeakerType.Right });
                Assert.True(audio.GetChannelLabel(1, out SpeakerType speaker).Succeeded);
                Assert.Equal(SpeakerType.Right, speaker);
                Assert.Equal(ResultCode.NOT_FOUND, audio.GetChannelLabel(2, out speaker).ResultCode);
                Assert.Equal(ResultCode.INDEX_OUT_OF_RANGE, audio.GetChannelLabel(3, out speaker).ResultCode);
                Assert.Equal(ResultCode.INDEX_OUT_OF_RANGE, audio.GetChannelLabel(-1, out speaker).ResultCode);
                // After a failed lookup the out speaker reads Unused.
                Assert.Equal(SpeakerType.Unused, speaker);
                Assert.Equal(3, audio.Channels);
                // An absent key gives NOT_FOUND and a null array.
                Assert.Equal(ResultCode.NOT_FOUND, audio.GetProperty(AudioProperty.MpegLayer, out AudioFormat[] formats).ResultCode);
                Assert.Null(formats);
            }
        }

        [Fact]
        public void CleanApertureInsetsAreMeasuredInwardFromTheFrame()
        {
            using (var video = VideoProperties.Create())
            {
                uint top, left, bottom, right;
                // With no width, height or aperture set there is nothing to measure from, so the
                // call answers NOT_FOUND.
                Assert.Equal(ResultCode.NOT_FOUND, video.GetCleanApertureInsets(out top, out left, out bottom, out right).ResultCode);
                Set(video.op_Implicit(), "Width", 1920);
                Set(video.op_Implicit(), "Height", 1080);
                // With a 1920x1080 frame and an aperture of top 8, bottom 1072, left 16, right
                // 1900, the insets are top 8, left 16, bottom 1080 - 1072 = 8 and right 1920 -
                // 1900 = 20.
                Set(video.op_Implicit(), "CleanAperture", new Rectangle32(8, 1072, 16, 1900));
                Assert.True(video.GetCleanApertureInsets(out top, out left, out bottom, out right).Succeeded);
                Assert.Equal(new uint[] { 8, 16, 8, 20 }, new[] { top, left, bottom, right });
                Assert.Equal(1900, video.CleanAperture.right);
                // This aperture's bottom edge of 1088 lies past the frame's 1080 rows, and the
                // call answers ARGUMENT_OUT_OF_RANGE instead of giving insets.
                Set(video.op_Implicit(), "CleanAperture", new Rectangle32(0, 1088, 0, 1920));
                Assert.Equal(ResultCode.ARGUMENT_OUT_OF_RANGE, video.GetCleanApertureInsets(out top, out left, out bottom, out right).ResultCode);
            }
        }

        /// <summary>
        /// A value type with no fields, used to show that ToVariant gives no variant for a struct
        /// it has no mapping for.
        /// </summary>
        struct Empty
        {
        }

        [Fact]
        public void ValuesGoThroughNativeVariantsByType()
        {
            using (var video = VideoProperties.Create())
            {
                // One value of each primitive type checked; ulong.MaxValue and 65535 as ushort
                // check that the top of the unsigned ranges survives the round trip.
                object[] values = { 42, -7L, 3.5, 2.25f, true, (byte)200, (ushort)65535, 'A', ulong.MaxValue };
                foreach (object value in values)
                {
                    // ToVariant hands back a native variant owned by the caller, so each one is
                    // freed with OperatorDelete after use.
                    CVariant* variant = video.ToVariant((ValueType)value);
                    // Activator.CreateInstance gives a default value of the same type, and passing
                    // it by ref tells FromVariant which type to convert into.
                    object back = Activator.CreateInstance(value.GetType());
                    Assert.Equal(0, video.FromVariant(variant, ref back));
                    Assert.Equal(value, back);
                    NativeMethods.OperatorDelete(variant);
                }

                CVariant* number = video.ToVariant((ValueType)5);
                // decimal has no variant mapping: the call answers -19000 and leaves the out value
                // null.
                Assert.Equal(-19000, video.FromVariant(number, typeof(decimal), out ValueType unsupported));
                Assert.Null(unsupported);
                // A null target carries no type, so FromVariant reports 0 and leaves the target
                // null.
                object nothing = null;
                Assert.Equal(0, video.FromVariant(number, ref nothing));
                Assert.Null(nothing);
                NativeMethods.OperatorDelete(number);

                // null and a field-less struct give no variant, while a Rational32 gives one.
                Assert.True(video.ToVariant((ValueType)null) == null);
                Assert.True(video.ToVariant(new Empty()) == null);
                Assert.True(video.ToVariant((ValueType)new Rational32(1, 2)) != null);
            }
        }
    }
}
