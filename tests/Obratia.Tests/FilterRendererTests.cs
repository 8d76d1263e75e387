using System;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.PipelineFramework;
using Obratia.Dib.Managed.Windows;
using Xunit;
using NativeMethods = Obratia.Dib.NativeMethods;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public class FilterRendererTests
    {
        [Fact]
        public void AnAudioRendererKeepsItsVolumeUntilReleased()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.AudioRendererType);
            var renderer = AudioRenderer.Create();
            renderer.Initialize(4, 4096);
            renderer.SetPlaybackRate(1.5);
            renderer.Pause();
            renderer.SetVolume(0.25);
            Assert.Equal(0.25, renderer.GetVolume());
            renderer.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void AVideoRendererIsBuiltFromItsProperties()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.VideoRendererType);
            using (var properties = VideoProperties.Create())
            using (var renderer = VideoRenderer.Create(properties))
            {
                Assert.Equal(NativeMethods.VideoRendererType, renderer.ObjectType);
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void APipelineLivesFromCreateToItsFirstDestroy()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.PipelineType);
            var pipeline = Pipeline.Create("localhost", Pipeline.PipelineTimeBase.InternalClock, new object());
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            pipeline.Destroy();
            pipeline.Destroy();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }
    }
}
