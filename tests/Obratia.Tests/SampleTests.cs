/*
 * Tests the managed media-sample wrappers over native samples: stored values, cloning, choosing a
 * wrapper class from a native pointer, conversions to variants, and sharing native pools and
 * memory contexts. Native lifetimes are checked through Leaks mark-and-count. The tests show that
 * each wrapper holds its own reference to the native object: a clone or a wrapper made from a
 * pointer stays usable after the first wrapper is disposed. A native object is freed only once
 * every holder has released it.
 */
using System;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;
using Xunit;
using CMediaSample = Obratia.Dib.CMediaSample;
using CMemoryContext = Obratia.Dib.CMemoryContext;
using CObject = Obratia.Dib.CObject;
using CVariant = Obratia.Dib.CVariant;
using CVideoSamplePool = Obratia.Dib.CVideoSamplePool;
using NativeMethods = Obratia.Dib.NativeMethods;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public unsafe class SampleTests
    {
        [Fact]
        public void ASampleKeepsItsValuesAndTheTrimSetAndIsFreedOnDispose()
        {
            // With 0 as the type filter, the count below includes all three samples, which are of
            // three different kinds.
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var video = VideoSample.Create(VideoSample.PictureType.Predicted, 1001, 2);
            var audio = AudioSample.Create(4, 1024);
            var subtitle = SubtitleSample.Create(500);
            Assert.Equal(3, Leaks.ShowLeaksSinceMark());

            Assert.Equal(VideoSample.PictureType.Predicted, video.Picture);
            Assert.Equal(1001, video.Duration);
            Assert.Equal(2, video.CompositionOffset);
            Assert.Equal(4, audio.Packets);
            Assert.Equal(1024, audio.FramesPerPacket);
            // An audio sample's duration is packets times frames per packet: 4 × 1024 = 4096, read
            // here through the base class.
            Assert.Equal(4096, ((MediaSample)audio).Duration);
            Assert.Equal(500, subtitle.Duration);

            MediaSample sample = video;
            // A new sample starts at time 0, hint 0 and no data reference.
            Assert.Equal(0L, sample.Time);
            Assert.Equal((MediaSample.HintType)0, sample.Hint);
            Assert.False(sample.HasDataReference);
            // Trim set through the base class is read back unchanged through the video wrapper, so
            // both views see the same value.
            sample.Trim = 40;
            Assert.Equal(40, video.Trim);

            video.Dispose();
            audio.Dispose();
            subtitle.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void AClonedSampleSharesTheNativeSampleAndOutlivesItsSource()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.VideoSampleType);
            var video = VideoSample.Create(VideoSample.PictureType.Intra, 3003, 0);
            var copy = (VideoSample)video.Clone();
            // Both wrappers point at the same native sample; Clone does not copy it.
            Assert.True(copy.op_Implicit() == video.op_Implicit());
            video.Dispose();
            // Disposing the source leaves the native sample alive, held by the clone, so one
            // object is still counted.
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            Assert.Equal(3003, copy.Duration);
            copy.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());

            // The static Clone gives null for a sample of another kind.
            using (var audio = AudioSample.Create(1, 1))
            using (var subtitle = SubtitleSample.Create(1))
            {
                // The static Clone returns null when the sample is of another kind.
                Assert.Null(VideoSample.Clone(audio));
                Assert.Null(AudioSample.Clone(subtitle));
                using (var same = SubtitleSample.Clone(subtitle))
                {
                    Assert.Equal(NativeMethods.SubtitleSampleType, same.ObjectType);
                }
            }
        }

        [Fact]
        public void CreatePicksTheSampleClassByKind()
        {
            MediaSample[] made = { AudioSample.Create(1, 1), VideoSample.Create(0, 1, 0), SubtitleSample.Create(1) };
            Type[] expected = { typeof(AudioSample), typeof(VideoSample), typeof(SubtitleSample) };
            for (int i = 0; i < made.Length; i++)
            {
                // Create gets only a raw pointer and picks the wrapper class from the native
                // object's kind.
                var wrapper = MediaSample.Create((CMediaSample*)((BaseObject)made[i]).op_Implicit());
                Assert.IsType(expected[i], wrapper);
                // The source wrapper is disposed before the new one is read, which shows the new
                // wrapper holds its own reference; every duration is 1, and for audio that is 1 ×
                // 1.
                made[i].Dispose();
                Assert.Equal(1, wrapper.Duration);
                wrapper.Dispose();
            }
            Assert.Null(MediaSample.Create(null));
            using (var context = HostMemoryContext.Create())
            {
                // A native object that is not a sample, here a memory context, gives null rather
                // than a wrong wrapper.
                Assert.Null(MediaSample.Create((CMediaSample*)((BaseObject)context).op_Implicit()));
            }
        }

        [Fact]
        public void SampleValuesTravelInVariantsOfTheirType()
        {
            using (var sample = SubtitleSample.Create(1))
            {
                CVariant* variant = sample.ToVariant((ValueType)1.5);
                // Read as double, the variant gives back exactly 1.5.
                Assert.Equal(0, sample.FromVariant(variant, typeof(double), out ValueType value));
                Assert.Equal(1.5, value);
                object current = 0;
                Assert.Equal(0, sample.FromVariant(variant, ref current));
                // With an int as the ref target, the fraction is dropped: 1.5 gives 1.
                Assert.Equal(1, current);
                NativeMethods.OperatorDelete(variant);

                Assert.Equal(0, sample.FromVariant(null, typeof(int), out value));
                Assert.Null(value);
                variant = sample.ToVariant((ValueType)true);
                // A bool cannot become a decimal, so the error code comes back and the value is
                // null.
                Assert.Equal(-19000, sample.FromVariant(variant, typeof(decimal), out value));
                Assert.Null(value);
                NativeMethods.OperatorDelete(variant);
                Assert.True(sample.ToVariant((ValueType)null) == null);
                // A struct of a type the converter does not handle gives no variant.
                Assert.True(sample.ToVariant(default(System.Threading.CancellationToken)) == null);
            }
        }

        [Fact]
        public void APoolFromANativePoolSharesIt()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var native = (CVideoSamplePool*)NativeMethods.CreateObject(0, 0);
            var pool = VideoSamplePool.FromObject(native);
            // FromObject took its own reference, so disposing the pool leaves the native object
            // alive while the test's reference remains.
            pool.Dispose();
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            // Releasing the test's reference is what frees the native pool.
            NativeMethods.Release((CObject*)native);
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void AHostMemoryContextIsMadeAndNoOpenCLContext()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.HostMemoryContextType);
            var host = HostMemoryContext.Create();
            MemoryContext context = host;
            // Converting the base MemoryContext to a native pointer gives the same pointer as the
            // host wrapper itself.
            Assert.True((CMemoryContext*)context == (CMemoryContext*)((BaseObject)host).op_Implicit());
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            host.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());

            // Create returns null when no OpenCL context is made.
            Assert.Null(OpenCLContext.Create(0));
        }
    }
}
