/*
 * Tests module-level helpers on Module1: container-context slots in unmanaged memory, web-cam
 * frame callbacks through a delegate's function pointer, the counted initialization scope,
 * language-support loading and its error text, and release of a stream container context. The two
 * tests that allocate with Marshal.AllocHGlobal free the memory in finally blocks, so a failing
 * assertion does not leak it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Container;
using Obratia.Dib.Managed.WebCamFramework;
using Xunit;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public class ModuleTests
    {
        /// <summary>
        /// A container context that maps names to paths under /media/ and refuses to open streams;
        /// it only needs to be a distinct object that a slot can store.
        /// </summary>
        class FolderContext : ExternalContainerContext
        {
            public override string GetFilePath(string name) { return "/media/" + name; }
            public override string GetFileName(string path) { return Path.GetFileName(path); }
            public override Result OpenStream(ContainerWriter writer, string name, ref Stream stream) { return ResultCode.NOT_SUPPORTED; }
            public override Result OpenStream(ContainerReader reader, string name, ref Stream stream) { return ResultCode.NOT_SUPPORTED; }
        }

        [Fact]
        public unsafe void AContextSlotHoldsTheContextUntilFreed()
        {
            // Eight bytes, enough for the 64-bit value read back as a long after the handle is
            // freed.
            var slot = (ky*)Marshal.AllocHGlobal(8);
            try
            {
                // A newly allocated slot holds no context.
                Module1.AllocateContainerHandle(slot);
                Assert.Null(Module1.ReadContainerContext(slot));
                var context = new FolderContext();
                Module1.SetContainerContext(slot, context);
                // The slot gives back the very object stored, not a copy.
                Assert.Same(context, Module1.GetContainerContext(slot));
                // Freeing the handle zeroes the slot, after which reading it throws
                // InvalidOperationException.
                Module1.FreeContainerHandle(slot);
                Assert.Equal(0L, *(long*)slot);
                Assert.Throws<InvalidOperationException>(() => Module1.ReadContainerContext(slot));
            }
            finally
            {
                Marshal.FreeHGlobal((IntPtr)slot);
            }
        }

        [Fact]
        public unsafe void WebCamFramesReachTheDelegateWithTheirType()
        {
            var seen = new System.Collections.Generic.List<WebCamFrameType>();
            WebCamFrameDelegate handler = (type, frame) =>
            {
                seen.Add(type);
                return type == WebCamFrameType.WebCamFrameTypeVideo ? ResultCode.OK : ResultCode.NOT_SUPPORTED;
            };
            // The delegate's native function pointer is passed as the raw context that the Raise
            // methods call through.
            void* context = Marshal.GetFunctionPointerForDelegate(handler).ToPointer();
            // RaiseWebCamFrame0 delivers a video frame and RaiseWebCamFrame1 an audio frame, as
            // the recorded types show, and each returns the handler's code.
            Assert.Equal(0, Module1.RaiseWebCamFrame0(context, null));
            Assert.Equal((int)ResultCode.NOT_SUPPORTED, Module1.RaiseWebCamFrame1(context, null));
            Assert.Equal(new[] { WebCamFrameType.WebCamFrameTypeVideo, WebCamFrameType.WebCamFrameTypeAudio }, seen.ToArray());
            // KeepAlive keeps the delegate from being collected while its function pointer is
            // still in use.
            GC.KeepAlive(handler);
        }

        [Fact]
        public void TheScopeLastsUntilItsLastEnd()
        {
            // TryBeginScope and BeginScope open the scope twice; after one EndScope the module is
            // still initialized, and ReleaseScope then leaves it uninitialized.
            Assert.True(Module1.TryBeginScope());
            Module1.BeginScope();
            Module1.EndScope();
            Assert.True(Module1.IsInitialized());
            Module1.ReleaseScope();
            Assert.False(Module1.IsInitialized());
        }

        [Fact]
        public unsafe void LoadingTheModuleKeepsItsErrorTextAndMarksItLoaded()
        {
            var support = (Microsoft.VisualC.StlClr.LanguageSupport*)Marshal.AllocHGlobal(8);
            try
            {
                // The handle is created in the eight bytes before LoadModule uses it and disposed
                // before the memory is freed.
                Module1.CreateLanguageSupportHandle(support);
                Module1.LoadModule(support);
                Assert.True(Module1.IsModuleLoaded());
                // The error text is read from the same memory through another pointer type.
                Assert.Equal("The C++ module failed to load.\n", Module1.GetErrorText((wn*)support));
                Module1.DisposeLanguageSupportHandle(support);
            }
            finally
            {
                Marshal.FreeHGlobal((IntPtr)support);
            }
        }

        [Fact]
        public void AStreamContainerContextReleasesItsNativeContext()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            using (var context = ContainerContext.Create(new Obratia.Dib.Managed.IO.Stream()))
            {
                // Creating the context from a stream adds exactly one native object, and disposing
                // it removes that object.
                Assert.Equal(1, Leaks.ShowLeaksSinceMark());
                Assert.NotEqual(0u, context.ObjectType);
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }
    }
}
