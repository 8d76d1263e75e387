/*
 * Checks the static helpers of Module1 that the desktop layer calls: colour math, surface format
 * mapping, driver checks and modifier keys, plus the texts, rectangles, blocks and slots it passes
 * as raw memory. Most tests call a helper with chosen inputs and compare the result with fixed
 * values. The memory tests lay out structures on the stack with the Text helper or stackalloc and
 * read them back through Module1's own accessors. The surface slot test uses the leak counter to
 * check that moving and releasing free exactly the objects they should.
 */
using System;
using System.Runtime.InteropServices;
using NativeMethods = Obratia.Dib.NativeMethods;
using Obratia.Dib.Managed;
using Xunit;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public unsafe class DesktopModuleTests
    {
        [Fact]
        public void ASignalBecomesNitsAndNitsAnSrgbByte()
        {
            // The ends of the signal range, 0 and 1, map to 0 and 10000 nits. The midpoint 0.5
            // lands between 92 and 93, far below half the peak.
            Assert.Equal(0, Module1.ConvertSignalToNits(0));
            Assert.Equal(10000, Module1.ConvertSignalToNits(1), 6);
            Assert.InRange(Module1.ConvertSignalToNits(0.5), 92, 93);
            // Below zero is clamped; past the curve's pole the peak is reported.
            Assert.Equal(0, Module1.ConvertSignalToNits(-0.5));
            Assert.Equal(10000, Module1.ConvertSignalToNits(2));

            // As the note below implies, nits are divided by 400 first. So 200 nits is linear 0.5,
            // which the sRGB curve encodes as about 0.735, or 188 of 255. 1000 nits is 2.5 and
            // clamps to 255, and negative nits clamp to 0.
            Assert.Equal(188, Module1.ConvertNitsToSrgbByte(null, 200));
            Assert.Equal(255, Module1.ConvertNitsToSrgbByte(null, 1000));
            Assert.Equal(0, Module1.ConvertNitsToSrgbByte(null, -5));
            // The linear segment near black: 0.001 * 12.92 * 255 rounds to 3.
            Assert.Equal(3, Module1.ConvertNitsToSrgbByte(null, 0.4));
        }

        [Fact]
        public void StopsBecomeAnExposureWithinEightStops()
        {
            // Exposure is 2 raised to the stops, with the stops first clamped to ±8, so 10 stops
            // gives 256 (2^8), not 1024.
            Assert.Equal(1.0, Module1.StopsToExposure(0));
            Assert.Equal(2.0, Module1.StopsToExposure(1));
            Assert.Equal(0.5, Module1.StopsToExposure(-1));
            Assert.Equal(256.0, Module1.StopsToExposure(10));
            Assert.Equal(1 / 256.0, Module1.StopsToExposure(-10));
            Assert.Equal(-8.0, Module1.ClampStops(-9));
            Assert.Equal(8.0, Module1.ClampStops(9));
            Assert.Equal(3.5, Module1.ClampStops(3.5));
        }

        [Fact]
        public void WideGamutIsPrimaries10OrTransfer17ButNot11Or12()
        {
            // Primaries 10 is enough alone, and so is transfer 17 with other primaries. Primaries
            // 11 or 12 rule it out even with transfer 17, and 9 with 16 is neither.
            Assert.True(Module1.IsWideGamut(10, 1));
            Assert.True(Module1.IsWideGamut(1, 17));
            Assert.False(Module1.IsWideGamut(11, 17));
            Assert.False(Module1.IsWideGamut(12, 17));
            Assert.False(Module1.IsWideGamut(9, 16));
        }

        [Fact]
        public void FormatsMapToDirectXSurfaceFormats()
        {
            // Each known reader code maps to a fixed DX9 code, one code passes through unchanged,
            // and an unknown code gives 0.
            Assert.Equal(1431918169U, Module1.MapReaderFormatDX9(1228157490U));
            Assert.Equal(1111970369U, Module1.MapReaderFormatDX9(1111970369U));
            Assert.Equal(1314271538U, Module1.MapReaderFormatDX9(1498820914U));
            Assert.Equal(1498765654U, Module1.MapReaderFormatDX9(1498820918U));
            Assert.Equal(0U, Module1.MapReaderFormatDX9(12345U));

            const uint bgra = 0x42475241, nv12 = 0x4E563132, yuyv = 0x59555956, uyvy = 0x55595659;
            Assert.Equal(nv12, Module1.MapReaderFormatDX11(0x49343230));
            Assert.Equal(yuyv, Module1.MapReaderFormatDX11(uyvy));
            Assert.Equal(0U, Module1.MapReaderFormatDX11(12345U));
            // For bgra the bool chooses between the alpha format and the X8 format. nv12 comes
            // back as its own code with the four bytes reversed (0x4E563132 to 0x3231564E).
            Assert.Equal(_D3DFORMAT.D3DFMT_A8R8G8B8, Module1.SurfaceFormatToDX9(bgra, true));
            Assert.Equal(_D3DFORMAT.D3DFMT_X8R8G8B8, Module1.SurfaceFormatToDX9(bgra, false));
            Assert.Equal((_D3DFORMAT)0x3231564E, Module1.SurfaceFormatToDX9(nv12, false));
            Assert.Equal(_D3DFORMAT.D3DFMT_UYVY, Module1.SurfaceFormatToDX9(uyvy, false));
            Assert.Equal(DXGI_FORMAT.DXGI_FORMAT_B8G8R8A8_UNORM, Module1.SurfaceFormatToDXGI(bgra, true));
            Assert.Equal(DXGI_FORMAT.DXGI_FORMAT_YUY2, Module1.SurfaceFormatToDXGI(yuyv, false));
            // DXGI has a YUY2 entry for yuyv, but uyvy maps to UNKNOWN.
            Assert.Equal(DXGI_FORMAT.DXGI_FORMAT_UNKNOWN, Module1.SurfaceFormatToDXGI(uyvy, false));
        }

        [Fact]
        public void OnlyOldDriversOfTheVendorOnWindows10AreFlagged()
        {
            // The four parts fill 16-bit fields from high to low: 1<<48 + 2<<32 + 3<<16 + 4 =
            // 281483566841860.
            Assert.Equal(281483566841860UL, Module1.PackDriverVersion(1, 2, 3, 4));
            // Drivers up to 10.18.15.4279 of vendor 32902 (0x8086), on Windows 10 only.
            ulong threshold = Module1.PackDriverVersion(10, 18, 15, 4279);
            // Only the three together return true: true as the first argument, vendor 32902, and a
            // version at or below the threshold. One build higher, vendor 4318, or false as the
            // first argument each return false.
            Assert.True(Module1.IsDriverVersionSupported(true, 32902, threshold));
            // Packing keeps the parts in order of weight, so 9.65535.0.0 is below the threshold
            // despite its large second part.
            Assert.True(Module1.IsDriverVersionSupported(true, 32902, Module1.PackDriverVersion(9, 65535, 0, 0)));
            Assert.False(Module1.IsDriverVersionSupported(true, 32902, Module1.PackDriverVersion(10, 18, 15, 4280)));
            Assert.False(Module1.IsDriverVersionSupported(true, 4318, threshold));
            Assert.False(Module1.IsDriverVersionSupported(false, 32902, threshold));
        }

        [Fact]
        public void ModifierBitsAreReordered()
        {
            // Bits 0 and 3 stay, and bits 1 and 2 swap. So 5 (bits 0, 2) becomes 3 (bits 0, 1), 2
            // becomes 4, 15 stays 15, and bit 4 (16) is dropped.
            Assert.Equal(3, Module1.ConvertModifiers(5));
            Assert.Equal(4, Module1.ConvertModifiers(2));
            Assert.Equal(15, Module1.ConvertModifiers(15));
            Assert.Equal(0, Module1.ConvertModifiers(16));
        }

        [Fact]
        public void FileNameCharactersAreTheOnesOutsideLettersDigitsDotSpaceAndDash()
        {
            // Letters, digits, dot and dash give false, while slash and underscore give true.
            Assert.False(Module1.IsFilenameChar((sbyte)'a'));
            Assert.False(Module1.IsFilenameChar((sbyte)'7'));
            Assert.False(Module1.IsFilenameChar((sbyte)'.'));
            Assert.False(Module1.IsFilenameChar((sbyte)'-'));
            Assert.True(Module1.IsFilenameChar((sbyte)'/'));
            Assert.True(Module1.IsFilenameChar((sbyte)'_'));
        }

        [Fact]
        public void BlocksAreAllocatedOnBothSidesOfTheThresholdAndFreed()
        {
            // 2 elements are 32 bytes (new), 300 are 4800 bytes (the large-block path).
            foreach (ulong count in new ulong[] { 2, 300 })
            {
                // Each element takes 16 bytes. Writing the last byte checks that the whole block
                // is usable before it is freed with the same count.
                var block = Module1.AllocateTypedBlock(null, count);
                Assert.True(block != null);
                ((byte*)block)[count * 16 - 1] = 7;
                Module1.DeallocateValues(null, (NativeLayouts.SlotHandle*)block, count);
            }
            // A count of 0 gives null, while a size that cannot be allocated throws
            // OutOfMemoryException instead of returning null.
            Assert.True(Module1.AllocateTypedBlock(null, 0) == null);
            Assert.Throws<OutOfMemoryException>(() => { Module1.AllocateTypedBlock(null, 1UL << 60); });

            ulong two = 2;
            // Takes its count through a pointer, and the block it returns is freed as two 16-byte
            // elements.
            var storage = Module1.AllocateBrjArray((NativeLayouts.StreamAllocator*)null, &two);
            Assert.True(storage != null);
            Module1.DeallocateValues(null, (NativeLayouts.SlotHandle*)storage, two);
        }

        [Fact]
        public void MovingASurfaceIntoASlotReleasesTheOneItHeld()
        {
            const uint type = 0x44534B54;
            Leaks.Mark(Leaks.ReportLevel.Object, type);
            // Each slot is one 64-bit word holding a native object pointer.
            long* target = stackalloc long[1];
            long* other = stackalloc long[1];
            *target = (long)NativeMethods.CreateObject(type, 0);
            *other = (long)NativeMethods.CreateObject(type, 0);
            long moved = *other;

            // The move releases the object target held, takes other's pointer and zeroes other, so
            // only the moved object stays counted.
            Module1.MoveAssignAzq((GraphicsSurfaceSlot*)target, (GraphicsSurfaceSlot*)other);
            Assert.Equal(moved, *target);
            Assert.Equal(0L, *other);
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());

            // Moving a slot onto itself keeps what it holds.
            Module1.MoveAssignAzq((GraphicsSurfaceSlot*)target, (GraphicsSurfaceSlot*)target);
            Assert.Equal(moved, *target);
            // Releasing the last slot brings the count to zero.
            Module1.ReleaseGraphicsSurface((GraphicsSurfaceSlot*)target);
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        // Texts, rectangles and nodes as the desktop layer hands them to Module1.

        // A text's 32 bytes: inline when it fits in 15 bytes, then its length and capacity.
        static NativeLayouts.ElementRef* Text(byte* storage, string text)
        {
            // Each character is cast to one byte. The terminator follows the characters, then the
            // length at offset 16 and the capacity 15 at offset 24.
            for (int i = 0; i < text.Length; i++)
            {
                storage[i] = (byte)text[i];
            }
            storage[text.Length] = 0;
            ((ulong*)storage)[2] = (ulong)text.Length;
            ((ulong*)storage)[3] = 15;
            return (NativeLayouts.ElementRef*)storage;
        }

        /// <summary>
        /// Builds the string from the character pointer ajye returns and the count ufl returns.
        /// </summary>
        static string Read(NativeLayouts.ElementRef* text) => new string(Module1.ajye(text, 0), 0, (int)Module1.ufl(text));

        [Fact]
        public void TextsAreReplacedResizedAndAppendedTo()
        {
            byte* storage = stackalloc byte[32], from = stackalloc byte[32], to = stackalloc byte[32];
            var text = Text(storage, "hello world");
            // A search text that does not occur leaves the text unchanged and returns false.
            Assert.False(Module1.TryReplaceInString(text, Text(from, "xyz"), Text(to, "abc")));
            Assert.Equal("hello world", Read(text));
            // The longer text moves out of line.
            Assert.True(Module1.TryReplaceInString(text, Text(from, "world"), Text(to, "there, everyone")));
            Assert.Equal("hello there, everyone", Read(text));

            // Growing to 23 pads with the fill character. Shrinking to 5 cuts the text to "hello",
            // and the append then gives "hello?".
            Module1.ResizeFoWithFill(text, 23, (sbyte)'!');
            Assert.Equal("hello there, everyone!!", Read(text));
            Module1.ResizeFoWithFill(text, 5, (sbyte)'!');
            Module1.AppendCharToElementRef(text, (sbyte)'?');
            Assert.Equal("hello?", Read(text));
            // After release the length reads as zero.
            Module1.ReleaseMapValue((NativeLayouts.MapValue*)text);
            Assert.Equal(0UL, Module1.ufl(text));
        }

        [Fact]
        public void TextsCompareByTheirCharacters()
        {
            byte* left = stackalloc byte[32], right = stackalloc byte[32];
            var abc = Text(left, "abc");
            var abd = Text(right, "abd");
            // Texts are ordered by their characters: "abc" comes before "abd", and a text is not
            // less than itself.
            Assert.True(Module1.IsKeyValueLess(null, abc, abd));
            Assert.False(Module1.IsKeyValueLess(null, abd, abc));
            Assert.False(Module1.IsKeyValueLess(null, abc, abc));
            // Acts as equality: false for different texts here, and true once AssignString has
            // copied abc into abd.
            Assert.False(Module1.CompareFoValues(null, abc, abd));
            sbyte* chars = stackalloc sbyte[] { (sbyte)'a', (sbyte)'b', (sbyte)'c', 0 };
            // Compares against a zero-terminated character array, not another text.
            Assert.True(Module1.IsEqualString(abc, chars));
            Assert.True(Module1.IsNotEqualValue(abd, chars));

            Module1.AssignString(abd, abc);
            Assert.True(Module1.CompareFoValues(null, abc, abd));
            Assert.Equal("abc", Read(abc));
        }

        [Fact]
        public void RectanglesAreOrderedByTheirValuesInTurn()
        {
            // Two DRects of four doubles each share one stack buffer.
            double* rects = stackalloc double[8];
            var small = (DesktopInterop.DRect*)rects;
            var tall = (DesktopInterop.DRect*)(rects + 4);
            Module1.InitRect(small, 0, 0, 10, 10);
            Module1.InitRect(tall, 0, 0, 10, 20);
            // The first three values are equal, so the fourth, 20 against 10, decides.
            Assert.True(Module1.GreaterDRect(tall, small));
            Assert.False(Module1.GreaterDRect(small, tall));
            Assert.False(Module1.GreaterOrEqualDRect(small, tall));
            Assert.True(Module1.GreaterOrEqualDRect(small, small));
        }

        /// <summary>
        /// Reports how many bytes a malloc'd block can really hold, at least the size that was
        /// asked for.
        /// </summary>
        [DllImport("libc")]
        static extern UIntPtr malloc_usable_size(void* block);

        [Fact]
        public void MapNodeBlocksHold72BytesANode()
        {
            var nodes = Module1.AllocateMapNodes(null, 3);
            // Three nodes at 72 bytes each need at least 216 bytes.
            Assert.True(malloc_usable_size(nodes).ToUInt64() >= 216);
            Module1.DeallocateMapNodes(null, nodes, 3);
        }

        [Fact]
        public void DirectXSubsamplingFollowsTheVideoProperties()
        {
            // New properties have no subsampling set and map to Unknown; YUV422 maps to Cosited.
            using (var properties = Obratia.Dib.Managed.Media.VideoProperties.Create())
            {
                Assert.Equal(_DXVA2_VideoChromaSubSampling.DXVA2_VideoChromaSubsampling_Unknown, Module1.DxSubsampling(properties.op_Implicit()));
                properties.Subsampling = Obratia.Dib.Managed.Media.SubsamplingType.YUV422;
                Assert.Equal(_DXVA2_VideoChromaSubSampling.DXVA2_VideoChromaSubsampling_Cosited, Module1.DxSubsampling(properties.op_Implicit()));
            }
        }

        [Fact]
        public void AListNodePointerIsConstructedIntoItsSlot()
        {
            // The address is only compared afterwards, to check that the slot receives the same
            // pointer.
            var node = (NativeLayouts.Block96Item01*)0x1000;
            NativeLayouts.Block96Item01* slot = null;
            Module1.ConstructListNodePointer(&slot, &node);
            Assert.True(slot == node);
        }
    }
}
