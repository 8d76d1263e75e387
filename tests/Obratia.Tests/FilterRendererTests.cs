/*
 * Checks the media wrappers built on native objects: filters, compressors, indexers, audio and
 * video renderers, pipelines, webcams and an RTMP server. Each test creates an object through its
 * static Create and drives a few calls. Where a type constant is known, the work is bracketed with
 * Leaks.Mark and ShowLeaksSinceMark, so that Dispose or Destroy is seen to free the native object.
 * The pipeline and webcam tests reach the private frameDelegate by reflection and call it as the
 * engine would, to see how each frame type reaches the managed callbacks and what result comes
 * back.
 */
using System;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.CodeBook;
using Obratia.Dib.Managed.Container;
using Obratia.Dib.Managed.Indexer;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.PipelineFramework;
using Obratia.Dib.Managed.RtmpServer;
using Obratia.Dib.Managed.WebCamFramework;
using Obratia.Dib.Managed.Windows;
using Xunit;
using NativeMethods = Obratia.Dib.NativeMethods;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public unsafe class FilterRendererTests
    {
        [Fact]
        public void AMediaFilterIsMadeOfItsTypeAndIdle()
        {
            // The filter type is also its object type, so it serves as the leak mark.
            Leaks.Mark(Leaks.ReportLevel.Object, (uint)Filter.Type.H264Compressor);
            using (var filter = MediaFilter.Create(Filter.Type.H264Compressor))
            {
                Assert.Equal((uint)Filter.Type.H264Compressor, filter.ObjectType);
                // A fresh filter has nothing ready, pending or draining, and each wait given 10
                // returns false.
                Assert.False(filter.IsReady());
                Assert.False(filter.IsEndOfStream());
                Assert.False(filter.IsDraining());
                Assert.False(filter.IsInputMediaReady(0));
                Assert.Equal(0, filter.GetPendingInputSampleCount(0));
                Assert.Equal(0, filter.GetPendingOutputSampleCount(0));
                Assert.False(filter.WaitForOutputMedia(10));
                Assert.False(filter.WaitForInputMedia(10));
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
            // Type 0 has no filter, so Create returns null instead of a wrapper.
            Assert.Null(MediaFilter.Create((Filter.Type)0));
        }

        [Fact]
        public void ACompressorGivesBackTheMemoryContextSetOnIt()
        {
            using (var compressor = VideoCompressor.Create(Filter.Type.H264Compressor))
            using (var context = HostMemoryContext.Create())
            {
                // No context is set at first. The context read back is disposed in its own using
                // block and compared by native pointer through op_Implicit, not by wrapper.
                Assert.Null(compressor.MemoryContext);
                compressor.MemoryContext = context;
                using (var read = compressor.MemoryContext)
                {
                    Assert.True(((BaseObject)read).op_Implicit() == ((BaseObject)context).op_Implicit());
                }
                // Setting null clears the context again.
                compressor.MemoryContext = null;
                Assert.Null(compressor.MemoryContext);
            }
        }

        [Fact]
        public void AReaderThatCannotBeIndexedGivesNoIndexer()
        {
            using (var reader = new ContainerReader())
            {
                // A reader with nothing opened cannot be indexed, so Create gives null.
                Assert.Null(Indexer.Create(reader));
            }
        }

        [Fact]
        public void AnAudioRendererKeepsItsVolumeUntilReleased()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.AudioRendererType);
            // Set up with 4 and 4096, then a rate change and a pause. The volume set afterwards
            // reads back unchanged.
            var renderer = AudioRenderer.Create();
            renderer.Initialize(4, 4096);
            renderer.SetPlaybackRate(1.5);
            renderer.Pause();
            renderer.SetVolume(0.25);
            Assert.Equal(0.25, renderer.GetVolume());
            // Dispose alone frees the renderer, with no using block.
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
        public void APipelineHandsItsFramesOnAndLivesFromCreateToItsFirstDestroy()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.PipelineType);
            var context = new object();
            // Create makes one live pipeline right away.
            var pipeline = Pipeline.Create("localhost", Pipeline.PipelineTimeBase.InternalClock, context);
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            var seen = new System.Collections.Generic.List<object>();
            // The video callback records the context and the audio callback records the frame, so
            // seen holds one of each in that order.
            pipeline.VideoFrameCallback = (c, frame) => { seen.Add(c); return ResultCode.OK; };
            pipeline.AudioFrameCallback = (c, frame) => { seen.Add(frame); return ResultCode.NOT_SUPPORTED; };
            // The engine raises each frame through the frame function the pipeline handed it.
            var handed = (PipelineFrameDelegate)typeof(Pipeline).GetField("frameDelegate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(pipeline);
            Assert.Equal(ResultCode.OK, handed(PipelineFrameType.Video, null).ResultCode);
            Assert.Equal(ResultCode.NOT_SUPPORTED, handed(PipelineFrameType.Audio, null).ResultCode);
            // Any frame type other than video or audio gets UNSPECIFIED_ERROR.
            Assert.Equal(ResultCode.UNSPECIFIED_ERROR, handed((PipelineFrameType)2, null).ResultCode);
            Assert.Same(context, seen[0]);
            // The audio callback gets a PipelineFrame wrapper even for a null raw frame.
            Assert.IsType<PipelineFrame>(seen[1]);
            // A second Destroy does nothing more, and the count returns to zero.
            pipeline.Destroy();
            pipeline.Destroy();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void AWebCamHandsItsFramesOnAndWithAnRtmpServerLivesUntilReleased()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.WebCamType);
            var context = new object();
            var webCam = WebCam.Create("localhost", "live", context);
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            var seen = new System.Collections.Generic.List<object>();
            webCam.VideoFrameCallback = (c, frame) => { seen.Add(c); return ResultCode.OK; };
            webCam.AudioFrameCallback = (c, frame) => { seen.Add(frame); return ResultCode.NOT_SUPPORTED; };
            // The engine raises each frame through the frame function the webcam handed it.
            var handed = (Delegate)typeof(WebCam).GetField("frameDelegate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(webCam);
            // Turns the delegate into a native function pointer and raises it through Module1, as
            // native code would call it.
            void* frameFunction = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(handed).ToPointer();
            // The int results are 0 for OK from the video callback and NOT_SUPPORTED from the
            // audio callback.
            Assert.Equal(0, Module1.RaiseWebCamFrame0(frameFunction, null));
            Assert.Equal((int)ResultCode.NOT_SUPPORTED, Module1.RaiseWebCamFrame1(frameFunction, null));
            Assert.Same(context, seen[0]);
            Assert.IsType<WebCamFrame>(seen[1]);
            webCam.Destroy();
            webCam.Destroy();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
            // The server made by Create(1935) is one live object until its using block ends.
            Leaks.Mark(Leaks.ReportLevel.Object, Obratia.Dib.RtmpServer_dib_RtmpServer_RtmpServerStar.RtmpServerType);
            using (var server = RtmpServer.Create(1935))
            {
                Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }
    }
}
