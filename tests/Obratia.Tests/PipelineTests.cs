using System;
using Obratia.Dib;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Pipeline;
using Xunit;
using Leaks = Obratia.Dib.Managed.Leaks;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public unsafe class PipelineTests
    {
        static uint Code(string fourCharacters)
        {
            return (uint)fourCharacters[0] << 24 | (uint)fourCharacters[1] << 16 | (uint)fourCharacters[2] << 8 | fourCharacters[3];
        }

        [Fact]
        public void AFrameIsCreatedByItsFourCharacterCode()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var atom = PipelineApplicationFrame.Create((CPipelineApplicationFrame*)NativeMethods.CreateObject(Code("atom"), 0));
            var sony = PipelineApplicationFrame.Create((CPipelineApplicationFrame*)NativeMethods.CreateObject(Code("sony"), 0));
            Assert.IsType<PipelineAtomFrame>(atom);
            Assert.IsType<PipelineSonyFrame>(sony);
            // The stand-in parses no atoms out of a frame.
            Assert.Null(((PipelineAtomFrame)atom).GetAtom(AtomType.Sony));
            atom.Dispose();
            sony.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());

            var other = (CPipelineApplicationFrame*)NativeMethods.CreateObject(Code("moov"), 0);
            Assert.Null(PipelineApplicationFrame.Create(other));
            NativeMethods.Release((CObject*)other);
        }

        [Fact]
        public void DeviceMessagesAreNotBuiltWithoutADeck()
        {
            using (var position = new TimeCode(25, 1, 25, false))
            {
                foreach (var message in new[] { PipelineDeviceMessage.Stop(), PipelineDeviceMessage.Play(),
                    PipelineDeviceMessage.Rewind(), PipelineDeviceMessage.FastForward(),
                    PipelineDeviceMessage.CueUpWithData(position), PipelineDeviceMessage.Shuttle(-3),
                    PipelineDeviceMessage.Variable(2), PipelineDeviceMessage.Jog(1) })
                {
                    Assert.True(message.op_Equality((CObject*)null));
                    message.Dispose();
                }
            }
            Assert.Throws<NullReferenceException>(() => PipelineDeviceMessage.CueUpWithData(null));
        }

        [Fact]
        public void DerivedWrappersReleaseTheirObjectThroughTheirBases()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var station = new PipelineRS422ControlStation((CPipelineRS422ControlStation*)NativeMethods.CreateObject(0, 0));
            var storage = new PipelineStorageAreaNetwork((CPipelineStorageAreaNetwork*)NativeMethods.CreateObject(0, 0));
            var analyzer = new PipelineBreakAnalyzer((CPipelineBreakAnalyzer*)NativeMethods.CreateObject(0, 0));
            var failed = new PipelineDeviceFailedEvent((CPipelineDeviceFailedEvent*)NativeMethods.CreateObject(0, 0));
            var written = new PipelineWriterEvent((CPipelineWriterEvent*)NativeMethods.CreateObject(0, 0));
            var profile = new PipelineVideoProfile((CPipelineVideoProfile*)NativeMethods.CreateObject(0, 0));
            Assert.Equal(6, Leaks.ShowLeaksSinceMark());
            foreach (IDisposable wrapper in new IDisposable[] { station, storage, analyzer, failed, written, profile })
            {
                wrapper.Dispose();
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void MeterLevelsStayEmptyWithNoAudio()
        {
            using (var meter = new PipelineAudioMeter((CPipelineAudioMeter*)NativeMethods.CreateObject(0, 0)))
            using (var average = new PipelineAudioMeter.Levels())
            {
                meter.GetAudioLevels(average, null);
                Assert.Equal(0, average.Channels);
            }
        }
    }
}
