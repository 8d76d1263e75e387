/*
 * Checks that managed wrappers around natively created objects expose the native values and drop
 * their native reference when disposed: a locked data reference, a pixel buffer reference and a
 * buffered stream. Each test marks the leak counter for one object type with Leaks.Mark, then
 * creates the object through NativeMethods.CreateObject or a factory. It counts the live objects
 * of that type with ShowLeaksSinceMark before and after disposal. The shared "Native objects"
 * collection stops xUnit from running these tests in parallel with the other classes that use the
 * same leak marks.
 */
using System;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Container;
using Obratia.Dib.Managed.IO;
using Obratia.Dib.Managed.Media;
using Xunit;
using CLockedDataReference = Obratia.Dib.CLockedDataReference;
using NativeMethods = Obratia.Dib.NativeMethods;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public unsafe class DataReferenceTests
    {
        [Fact]
        public void ALockedDataReferenceGivesItsBufferAndReleasesTheLock()
        {
            const uint lockType = 0x4C4F434B;	// 'LOCK'
            // The mark limits the count to objects of this type created from here on, so the 1
            // inside the using block is the locked object alone.
            Leaks.Mark(Leaks.ReportLevel.Object, lockType);
            // The engine hands out the lock of a data reference; the stand-in lets a test make one.
            var native = (CLockedDataReference*)NativeMethods.CreateObject(lockType, 64);
            // Length and Data come from the native object: the 64 bytes requested, and the
            // object's own data pointer.
            using (var locked = new LockedDataReference(native))
            {
                Assert.Equal(64, locked.Length);
                Assert.Equal((IntPtr)NativeMethods.ObjectData(native), locked.Data);
                Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            }
            // Leaving the using block releases the lock, so the count is back to zero.
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void APixelBufferReferenceReleasesTheReferenceItWasGiven()
        {
            const uint pixelBufferType = 0x50584246;	// 'PXBF'
            Leaks.Mark(Leaks.ReportLevel.Object, pixelBufferType);
            var native = (Obratia.Dib.CPixelBufferDataReference*)NativeMethods.CreateObject(pixelBufferType, 0);
            using (var reference = new Obratia.Dib.Managed.Media.PixelBufferDataReference(native))
            {
                Assert.Equal(pixelBufferType, reference.ObjectType);
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void ABufferedStreamIsAStreamThatContainersReadAndItsOwnerReleases()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.BufferedStreamType);
            using (var file = new FileStream())
            {
                // Wraps the file stream with 4096 and 4, and the result counts as one live object
                // of the buffered type.
                var buffered = BufferedStream.Create(file, 4096, 4);
                Assert.Equal(NativeMethods.BufferedStreamType, buffered.ObjectType);
                Assert.Equal(1, Leaks.ShowLeaksSinceMark());
                // The context reads from the buffered stream, but the count only returns to zero
                // after buffered.Dispose is called once the context is gone.
                using (var context = ContainerContext.Create(buffered))
                {
                    Assert.NotEqual(0u, context.ObjectType);
                }
                buffered.Dispose();
                Assert.Equal(0, Leaks.ShowLeaksSinceMark());
            }
            // A null source is not checked first, so Create throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => BufferedStream.Create(null, 4096, 4));
        }
    }
}
