/*
 * Tests the pipeline wrappers on native objects made with NativeMethods.CreateObject: frames
 * picked by four-character code, device messages, release through base classes, audio meters,
 * engine events, engine and clip properties, presentations, output containers, triggers and a
 * reader. The Session subclass reaches the engine's raise methods so a test can fire each event
 * and watch its subscribers. Several tests bracket their work with Leaks.Mark and a zero leak
 * count, so every wrapper made there must be disposed before the last check.
 */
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
        /// <summary>
        /// Packs four characters into a uint with the first in the top byte, so "atom" gives
        /// 0x61746F6D.
        /// </summary>
        static uint Code(string fourCharacters)
        {
            return (uint)fourCharacters[0] << 24 | (uint)fourCharacters[1] << 16 | (uint)fourCharacters[2] << 8 | fourCharacters[3];
        }

        [Fact]
        public void AFrameIsCreatedByItsFourCharacterCode()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            // Create reads the native object's code and returns the matching frame subclass.
            var atom = PipelineApplicationFrame.Create((CPipelineApplicationFrame*)NativeMethods.CreateObject(Code("atom"), 0));
            var sony = PipelineApplicationFrame.Create((CPipelineApplicationFrame*)NativeMethods.CreateObject(Code("sony"), 0));
            Assert.IsType<PipelineAtomFrame>(atom);
            Assert.IsType<PipelineSonyFrame>(sony);
            // The stand-in parses no atoms out of a frame.
            Assert.Null(((PipelineAtomFrame)atom).GetAtom(AtomType.Sony));
            atom.Dispose();
            sony.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());

            // A code with no frame subclass gives null, and the test then releases the object
            // itself.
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
                    // Without a deck each factory gives a wrapper holding a null native pointer,
                    // which is still disposed one by one.
                    Assert.True(message.op_Equality((CObject*)null));
                    message.Dispose();
                }
            }
            // A null timecode throws NullReferenceException rather than giving an empty message.
            Assert.Throws<NullReferenceException>(() => PipelineDeviceMessage.CueUpWithData(null));
        }

        [Fact]
        public void DerivedWrappersReleaseTheirObjectThroughTheirBases()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            // Each wrapper takes over the object CreateObject made, so six objects are alive until
            // the wrappers are disposed.
            var station = new PipelineRS422ControlStation((CPipelineRS422ControlStation*)NativeMethods.CreateObject(0, 0));
            var storage = new PipelineStorageAreaNetwork((CPipelineStorageAreaNetwork*)NativeMethods.CreateObject(0, 0));
            var analyzer = new PipelineBreakAnalyzer((CPipelineBreakAnalyzer*)NativeMethods.CreateObject(0, 0));
            var failed = new PipelineDeviceFailedEvent((CPipelineDeviceFailedEvent*)NativeMethods.CreateObject(0, 0));
            var written = new PipelineWriterEvent((CPipelineWriterEvent*)NativeMethods.CreateObject(0, 0));
            var profile = new PipelineVideoProfile((CPipelineVideoProfile*)NativeMethods.CreateObject(0, 0));
            Assert.Equal(6, Leaks.ShowLeaksSinceMark());
            foreach (IDisposable wrapper in new IDisposable[] { station, storage, analyzer, failed, written, profile })
            {
                // Disposing through IDisposable releases each object, and the count returns to
                // zero.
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
                // With no audio the average levels keep zero channels; null is passed for the
                // second levels argument.
                meter.GetAudioLevels(average, null);
                Assert.Equal(0, average.Channels);
            }
        }

        /// <summary>
        /// A trigger engine whose session raises its events through the engine's own raise methods.
        /// </summary>
        class Session : PipelineTriggerEngine
        {
            /// <summary>
            /// The base constructor gets a fresh native object, which the engine's Dispose
            /// releases.
            /// </summary>
            public Session() : base((CPipelineTriggerEngine*)NativeMethods.CreateObject(0, 0)) { }
            public void Changed(State state) { raise_StateChanged(state); }
            public void Happened(Event engineEvent) { raise_SessionEvent(engineEvent); }
            public void Failed(Obratia.Dib.Managed.Result error) { raise_SessionError(error); }
            public Obratia.Dib.Managed.Result Received() { return raise_FrameReceived(null); }
        }

        [Fact]
        public void EngineEventsReachTheirSubscribers()
        {
            using (var engine = new Session())
            using (var clipEvent = new PipelineClipEvent((CPipelineClipEvent*)NativeMethods.CreateObject(0, 0)))
            {
                var seen = new System.Collections.Generic.List<object>();
                // changed and refuse are kept in variables so the same delegates can be removed
                // later.
                PipelineEngine.StateChangedHandler changed = state => seen.Add(state);
                engine.StateChanged += changed;
                engine.SessionEvent += e => seen.Add(e);
                engine.SessionError += error => seen.Add((ResultCode)error);
                PipelineEngine.FrameReceivedHandler refuse = frame => ResultCode.NOT_SUPPORTED;
                // With no FrameReceived handler the raise answers OK.
                Assert.Equal(ResultCode.OK, (ResultCode)engine.Received());
                engine.FrameReceived += refuse;

                engine.Changed(PipelineEngine.State.Capture);
                engine.Happened(clipEvent);
                engine.Failed(ResultCode.NOT_SUPPORTED);
                // Once subscribed, the handler's NOT_SUPPORTED is what Received answers.
                Assert.Equal(ResultCode.NOT_SUPPORTED, (ResultCode)engine.Received());
                // Each event reached its handler once, in the order raised.
                Assert.Equal(new object[] { PipelineEngine.State.Capture, clipEvent, ResultCode.NOT_SUPPORTED }, seen);

                // A clip event names no clip while no clip is opened.
                Assert.True(((PipelineClipEvent)seen[1]).Clip.op_Equality((CObject*)null));

                // After removal the Idle change is not recorded, leaving three entries, and
                // FrameReceived answers OK again.
                engine.StateChanged -= changed;
                engine.FrameReceived -= refuse;
                engine.Changed(PipelineEngine.State.Idle);
                Assert.Equal(3, seen.Count);
                Assert.Equal(ResultCode.OK, (ResultCode)engine.Received());
            }
        }

        [Fact]
        public void EnginesSayWhetherTheyCaptureAndHoldNoClipsWhileStopped()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var engines = new PipelineEngine[] {
                new PipelineTriggerEngine((CPipelineTriggerEngine*)NativeMethods.CreateObject(0, 0)),
                new PipelineLogEngine((CPipelineLogEngine*)NativeMethods.CreateObject(0, 0)),
                new PipelineScheduleEngine((CPipelineScheduleEngine*)NativeMethods.CreateObject(0, 0)),
                new PipelinePrintEngine((CPipelinePrintEngine*)NativeMethods.CreateObject(0, 0)),
                new PipelineControlledPlayoutEngine((CPipelineControlledPlayoutEngine*)NativeMethods.CreateObject(0, 0)),
                new PipelineNullEngine((CPipelineNullEngine*)NativeMethods.CreateObject(0, 0)) };
            // The trigger, log and schedule engines capture; the print, controlled-playout and
            // null engines do not.
            Assert.Equal(new[] { true, true, true, false, false, false }, Array.ConvertAll(engines, e => e.IsCaptureEngine));
            foreach (var engine in engines)
            {
                // Stopped engines hold no clips and have no queue delay.
                Assert.Equal(0u, engine.NumberOfClips);
                Assert.Equal(0, engine.QueueDelay);
            }

            // The playout engine's stations go with it.
            var playout = (PipelineControlledPlayoutEngine)engines[4];
            // Before disposal the playout engine's station list is empty but present.
            Assert.Empty(playout.ControlStations);
            foreach (var engine in engines)
            {
                engine.Dispose();
            }
            // After Dispose the list is null.
            Assert.Null(playout.ControlStations);
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void AClipKeepsItsNamingConventionAndMetadata()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var made = (CPipelineMetadata*)NativeMethods.CreateObject(0, 0);
            using (var convention = new PipelineFileNamingConvention((CPipelineFileNamingConvention*)NativeMethods.CreateObject(0, 0)))
            using (var metadata = new PipelineMetadata(made))
            {
                // The metadata wrapper takes a reference of its own.
                NativeMethods.Release((CObject*)made);
                using (var clip = new PipelineClip((CPipelineClip*)NativeMethods.CreateObject(0, 0)))
                {
                    // A new clip has no metadata wrapper.
                    Assert.Null(clip.Metadata);
                    clip.NamingConvention = convention;
                    clip.Metadata = metadata;
                    using (var named = clip.NamingConvention)
                    using (var described = clip.Metadata)
                    {
                        // The getters return new wrappers equal to the ones set, disposed at the
                        // end of this block.
                        Assert.True(named.op_Equality(convention));
                        Assert.True(described.op_Equality(metadata));
                    }
                    // Nothing is opened, written or read.
                    Assert.Equal(PipelineClip.ClipState.Waiting, clip.State);
                    Assert.Equal(0, clip.Duration);
                    Assert.Equal(0, clip.ReaderDuration);
                    Assert.True(clip.Presentation.op_Equality((CObject*)null));
                    using (var start = new TimeCode(25, 1, 25, false))
                    {
                        // A timecode can be set as the media start.
                        clip.MediaStart = start;
                    }
                    // A null media start throws NullReferenceException.
                    Assert.Throws<NullReferenceException>(() => clip.MediaStart = null);
                }
                // A clip made after the first one is gone starts with no metadata of its own.
                using (var clip = new PipelineClip((CPipelineClip*)NativeMethods.CreateObject(0, 0)))
                {
                    Assert.Null(clip.Metadata);
                }
            }
            // The convention, the metadata and both clips are all released.
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void APresentationTakesItsHostAndKeepsTheTimeBase()
        {
            var native = (CPipelinePresentation*)NativeMethods.CreateObject(0, 0);
            using (var presentation = new PipelineQuickTimePresentation((CPipelineQuickTimePresentation*)native))
            using (var video = new PipelineQuickTimePresentation.VideoFormat())
            using (var audio = new PipelineQuickTimePresentation.AudioFormat())
            {
                // Host is written into the native object's Host value, which is read back
                // directly.
                presentation.Host = "studio-7";
                Assert.Equal("studio-7", NativeMethods.PipelineGetValue((CObject*)native, "Host"));
                // An unset time base reads Auto.
                Assert.Equal(Obratia.Dib.Managed.PipelineFramework.Pipeline.PipelineTimeBase.Auto, presentation.TimeBase);
                // A format block not filled by a presentation names no codec.
                Assert.Equal((VideoFormat)0, video.codec);
                Assert.Equal((AudioFormat)0, audio.codec);
            }
        }

        [Fact]
        public void OutputContainersNameThemselvesAndAcceptNoFormatWithoutTheEngine()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var mov = new PipelineMovContainer((CPipelineMovContainer*)NativeMethods.CreateObject(0, 0));
            var atom = new PipelineMxfAtomContainer((CPipelineMxfAtomContainer*)NativeMethods.CreateObject(0, 0));
            var item = new PipelineMxfItemContainer((CPipelineMxfItemContainer*)NativeMethods.CreateObject(0, 0));
            var tifo = new PipelineTifoContainer((CPipelineTifoContainer*)NativeMethods.CreateObject(0, 0));
            var containers = new PipelineContainer[] { mov, atom, item, tifo };
            // Each container reports its own name, in the order mov, atom, item, tifo.
            Assert.Equal(new[] { "QuickTime", "MXF (OP-Atom)", "MXF (OP-1a)", "TIFO" }, Array.ConvertAll(containers, c => c.Name));
            // A fresh container has no channels, inserts no caption track and packages no data.
            Assert.Equal(0, mov.Channels);
            Assert.False(mov.InsertClosedCaptionTrack);
            Assert.False(atom.WillPackageData);

            Assert.Equal(0, tifo.TifoVersion);
            // TifoVersion starts at 0 and keeps a value set on it.
            tifo.TifoVersion = 3;
            Assert.Equal(3, tifo.TifoVersion);

            var wide = PipelinePresentation.Horizontal.S1920;
            var tall = PipelinePresentation.Vertical.i1080;
            // Without the engine the static support checks answer false for every container, for
            // this audio and for this video alike.
            Assert.False(PipelineMovContainer.ContainerSupportsAudio(AudioFormat.AES3, 2, 48000));
            Assert.False(PipelineMovContainer.ContainerSupportsVideo(VideoFormat.HDV, wide, tall, 25));
            Assert.False(PipelineMxfAtomContainer.ContainerSupportsAudio(AudioFormat.AES3, 2, 48000));
            Assert.False(PipelineMxfAtomContainer.ContainerSupportsVideo(VideoFormat.HDV, wide, tall, 25));
            Assert.False(PipelineMxfItemContainer.ContainerSupportsAudio(AudioFormat.AES3, 2, 48000));
            Assert.False(PipelineMxfItemContainer.ContainerSupportsVideo(VideoFormat.HDV, wide, tall, 25));
            Assert.False(PipelineTifoContainer.ContainerSupportsAudio(AudioFormat.AES3, 2, 48000));
            Assert.False(PipelineTifoContainer.ContainerSupportsVideo(VideoFormat.HDV, wide, tall, 25));
            foreach (var container in containers)
            {
                container.Dispose();
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void TriggersHoldNoClipUntilTheyFire()
        {
            using (var manual = new PipelineManualTrigger((CPipelineManualTrigger*)NativeMethods.CreateObject(0, 0)))
            using (var cut = new PipelineBreakTrigger((CPipelineBreakTrigger*)NativeMethods.CreateObject(0, 0)))
            using (var analyzer = new PipelineBreakAnalyzer((CPipelineBreakAnalyzer*)NativeMethods.CreateObject(0, 0)))
            {
                // Clear on a trigger with no clip leaves it without one.
                Assert.Null(manual.Clip);
                manual.Clear();
                Assert.Null(manual.Clip);
                Assert.Null(cut.Clip);
                // Both thresholds start at 0.
                Assert.Equal(0u, cut.Threshold);
                Assert.Equal(0u, analyzer.Threshold);
            }
        }

        [Fact]
        public void AMovReaderIsBuiltForAClip()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            using (var clip = new PipelineClip((CPipelineClip*)NativeMethods.CreateObject(0, 0)))
            {
                // Create gives a wrapper with a non-null pointer, disposed here before the clip;
                // the count after the block shows both released.
                PipelineReader reader = PipelineMovReader.Create(clip);
                Assert.False(reader.op_Equality((CObject*)null));
                reader.Dispose();
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }
    }
}
