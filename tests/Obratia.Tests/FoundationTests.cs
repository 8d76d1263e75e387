/*
 * Checks the base types of the managed layer: Result and its codes, native strings, GUIDs and byte
 * arrays, the console level, references held by wrapped objects, native name constants, the enum
 * converter and the property attribute. Tests that touch native objects count the live ones with
 * the leak counter before and after each Dispose. The console test puts the shared level back when
 * it is done.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.ComponentModel;
using Obratia.Dib.Managed.Media;
using Xunit;
using DibConsole = Obratia.Dib.Managed.Console;
using DibString = Obratia.Dib.Managed.String;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public class FoundationTests
    {
        [Fact]
        public void AFailingCodeGivesFailedAndItsMessage()
        {
            // A ResultCode converts to Result implicitly. NOT_SUPPORTED is -19006 and counts as
            // failed.
            Result result = ResultCode.NOT_SUPPORTED;
            Assert.True(result.Failed);
            Assert.False(result.Succeeded);
            Assert.Equal("not supported", result.ErrorMessage);
            // ToString gives the outcome, the code name and the message. A message passed to the
            // constructor follows the default one after a comma.
            Assert.Equal("FAILED NOT_SUPPORTED : not supported", result.ToString());
            Assert.Equal(-19006, (int)result);
            Assert.Equal("FAILED END_OF_STREAM : end of stream, no more data",
                new Result(ResultCode.END_OF_STREAM, "no more data").ToString());
        }

        [Fact]
        public void NonNegativeCodesSucceed()
        {
            // SFALSE and MORE succeed too, so success is not limited to OK.
            Assert.True(new Result(ResultCode.SFALSE).Succeeded);
            Assert.True(Result.Success(ResultCode.MORE));
            Assert.False(Result.Failure(ResultCode.OK));
            Assert.Equal("SUCCEEDED OK : ok", new Result(ResultCode.OK).ToString());
            // A result that succeeded carries no stack trace.
            Assert.Null(new Result(ResultCode.OK).StackTrace);
        }

        [Fact]
        public void StringRoundTripsThroughANativeString()
        {
            // A text with non-ASCII letters comes back unchanged from the native string.
            using (var text = DibString.FromString("Zażółć gęślą jaźń"))
            {
                Assert.Equal("Zażółć gęślą jaźń", text.ToString());
                Assert.NotEqual(0u, text.ObjectType);
            }
            // A null text gives a wrapper with no native object: object type 0 and a null
            // ToString.
            using (var none = DibString.FromString(null))
            {
                Assert.Null(none.ToString());
                Assert.Equal(0u, none.ObjectType);
            }
        }

        /// <summary>
        /// Puts a 16-byte block from AllocHGlobal into the protected value pointer, where native
        /// code would put its GUID. After Dispose, ToGuid returns null.
        /// </summary>
        class NativeGuid : Obratia.Dib.Managed.Guid
        {
            public unsafe NativeGuid(System.Guid guid)
            {
                value = (Obratia.Dib.Guid*)Marshal.AllocHGlobal(16);
                *(System.Guid*)value = guid;
            }
        }

        [Fact]
        public void GuidReadsTheNativeValueAndFreesIt()
        {
            var guid = System.Guid.NewGuid();
            var native = new NativeGuid(guid);
            Assert.Equal(guid, native.ToGuid());
            native.Dispose();
            Assert.Null(native.ToGuid());
            native.Dispose();
        }

        [Fact]
        public unsafe void ByteArrayCopiesTheNativeBytes()
        {
            // A native byte array of 3 bytes is filled through its data pointer before the wrapper
            // takes it.
            var @object = Obratia.Dib.NativeMethods.CreateObject(Obratia.Dib.NativeMethods.ByteArrayType, 3);
            Marshal.Copy(new byte[] { 1, 2, 3 }, 0, new IntPtr(Obratia.Dib.NativeMethods.ObjectData(@object)), 3);
            using (var array = new ByteArray((Obratia.Dib.CByteArray*)@object))
            {
                Assert.Equal(3, array.Length);
                Assert.Equal(new byte[] { 1, 2, 3 }, array.ToByteArray());
                Assert.Equal(1, Marshal.ReadByte(array.Data));
            }
            // A null native pointer reads as an empty array: length 0, a zero data pointer and a
            // null copy.
            using (var empty = new ByteArray(null))
            {
                Assert.Equal(0, empty.Length);
                Assert.Equal(IntPtr.Zero, empty.Data);
                Assert.Null(empty.ToByteArray());
            }
        }

        [Fact]
        public void ConsoleLevelIsSetThenRead()
        {
            // The level is shared by all code, so the test restores it in finally.
            var before = DibConsole.Level;
            try
            {
                DibConsole.Level = DibConsole.LogLevel.Warning;
                Assert.Equal(DibConsole.LogLevel.Warning, DibConsole.Level);
                // At Warning, Error passes and Info does not.
                Assert.True(DibConsole.IsAtLevel(DibConsole.LogLevel.Error));
                Assert.False(DibConsole.IsAtLevel(DibConsole.LogLevel.Info));
            }
            finally
            {
                DibConsole.Level = before;
            }
        }

        [Fact]
        public void DisposedObjectsReleaseTheirNativeReference()
        {
            // Type 0 as the mark lets both strings be counted.
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var first = DibString.FromString("first");
            var second = DibString.FromString("second");
            Assert.Equal(2, Leaks.ShowLeaksSinceMark());
            first.Dispose();
            // The second Dispose releases nothing more.
            first.Dispose();
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());

            // ToObject hands out a reference of its own, so the object outlives its wrapper.
            unsafe
            {
                var shared = second.ToObject();
                second.Dispose();
                Assert.Equal(1, Leaks.ShowLeaksSinceMark());
                // Wrapping the raw pointer again takes over the reference ToObject gave. Disposing
                // this wrapper brings the count to zero.
                using (var again = new BaseObject(shared))
                {
                    Assert.True(again.op_Equality(shared));
                }
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void NativeNamesAreReadOnce()
        {
            // The names come from native code and start with the shared video prefix, and each
            // pair read here differs.
            Assert.StartsWith("Obratia.Shared.Video.", VideoProperty.H264Profile);
            Assert.NotEqual(VideoProperty.H264Profile, VideoProperty.H264Level);
            Assert.NotEqual(Obratia.Dib.Managed.Net.PerformanceCounter.Counter.GpuMemoryUsage,
                Obratia.Dib.Managed.Net.PerformanceCounter.Counter.GpuMemoryTotal);
            Assert.NotEqual(Obratia.Dib.Managed.Net.PerformanceCounter.Category.Nvidia,
                Obratia.Dib.Managed.Net.PerformanceCounter.Category.Aja);
        }

        enum Colour
        {
            Red,
            [Name("Dark Blue")] Blue,
        }

        [Fact]
        public void EnumConverterMatchesNamesAndNameAttributes()
        {
            // Parse ignores case and accepts the member name or its Name attribute. ToString
            // prefers the attribute, falls back to the member name, and writes an undefined value
            // as its number. An unknown name throws.
            Assert.Equal(Colour.Red, DibEnumConverter<Colour>.Parse("RED"));
            Assert.Equal(Colour.Blue, DibEnumConverter<Colour>.Parse("dark blue"));
            Assert.Equal(Colour.Blue, DibEnumConverter<Colour>.Parse("Blue"));
            Assert.Equal("Dark Blue", DibEnumConverter<Colour>.ToString(Colour.Blue));
            Assert.Equal("Red", DibEnumConverter<Colour>.ToString(Colour.Red));
            Assert.Equal("5", DibEnumConverter<Colour>.ToString((Colour)5));
            Assert.ThrowsAny<Exception>(() => DibEnumConverter<Colour>.Parse("Green"));
        }

        [Fact]
        public void APropertyTypeCountsAsDefinedOnlyOnceGiven()
        {
            // TypeDefined turns true on any assignment to Type, even of the default value, so it
            // shows whether Type was set, not what it holds.
            var named = new DibPropertyAttribute("Obratia.Shared.Media.Duration");
            Assert.False(named.TypeDefined);
            named.Type = default(DibPropertyType);
            Assert.True(named.TypeDefined);
        }
    }
}
