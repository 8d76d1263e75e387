/*
 * Tests the managed wrappers that turn .NET value types into native variants and back, and checks
 * native object lifetimes through the Leaks counter. A test marks a point, creates objects and
 * compares the live-object count since the mark before and after Dispose. Conversions are checked
 * for each converter class: values that cross types, values that cannot be carried, and the shared
 * error code -19000 with a null result. Variants made by ToVariant belong to the caller and are
 * freed with OperatorDelete.
 */
using System;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Mpeg4;
using Xunit;
using CVariant = Obratia.Dib.CVariant;
using NativeMethods = Obratia.Dib.NativeMethods;

namespace Obratia.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so objects from another test
    /// cannot change a leak count taken since a mark.
    /// </summary>
    [Collection("Native objects")]
    public unsafe class PropertyCollectionTests
    {
        /// <summary>
        /// Has no fields; converters are expected to make no variant from it.
        /// </summary>
        struct Empty { }

        struct Pair { public int First, Second; }

        /// <summary>
        /// These three empty subclasses let each converter base class be exercised on its own
        /// behaviour.
        /// </summary>
        class Converter : VariantConverter { }

        class FilterConverter : VariantConverter5 { }

        class ServerConverter : VariantConverterBase3 { }

        /// <summary>
        /// 200 is above the signed-byte range, so reading it back as int 200, not -56, shows the
        /// byte underlying type is kept.
        /// </summary>
        enum Shade : byte { Dark = 200 }

        [Fact]
        public void APropertyCollectionCarriesValuesOfTheirTypeAndIsFreedOnDispose()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.PropertyCollectionType);
            var properties = Properties.Create();
            // The mark counts only property-collection objects, so exactly the one just created is
            // live.
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            // The values cover each primitive type the test expects to round-trip, including range
            // limits such as 65535 for ushort and ulong.MaxValue.
            object[] values = { 42, -7L, 3.5, 2.25f, true, (byte)200, (short)-2, (ushort)65535, 7u, 'A', ulong.MaxValue };
            foreach (object value in values)
            {
                CVariant* variant = properties.ToVariant((ValueType)value);
                // A boxed default of the same type is passed by ref, and its type tells
                // FromVariant what to produce; Assert.Equal then checks both type and value.
                object back = Activator.CreateInstance(value.GetType());
                Assert.Equal(0, properties.FromVariant(variant, ref back));
                Assert.Equal(value, back);
                // Each variant is freed here by the caller, so the only object still counted at
                // the end is the collection, and that is freed by Dispose.
                NativeMethods.OperatorDelete(variant);
            }
            properties.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void EachConverterCarriesAValueAcrossTypes()
        {
            using (var converter = new Converter())
            using (var filter = new FilterConverter())
            using (var server = new ServerConverter())
            {
                ValueType value;
                // A ushort fits in a uint, so 65535 comes back unchanged as a uint.
                Assert.Equal(0, converter.FromVariant(converter.ToVariant(ushort.MaxValue), typeof(uint), out value));
                Assert.Equal((uint)ushort.MaxValue, value);
                // Enums go in by their numeric value: Friday is 5 and comes back as int 5.
                Assert.Equal(0, converter.FromVariant(converter.ToVariant(DayOfWeek.Friday), typeof(int), out value));
                Assert.Equal(5, value);
                Assert.Equal(0, converter.FromVariant(converter.ToVariant(Shade.Dark), typeof(int), out value));
                Assert.Equal(200, value);
                object sample = false;
                // The ref target holds a bool, so byte 1 comes back as true.
                Assert.Equal(0, filter.FromVariant(filter.ToVariant((byte)1), ref sample));
                Assert.Equal(true, sample);
                Assert.Equal(0, filter.FromVariant(filter.ToVariant(DayOfWeek.Monday), typeof(long), out value));
                Assert.Equal(1L, value);
                Assert.Equal(0, filter.FromVariant(filter.ToVariant(Shade.Dark), typeof(int), out value));
                Assert.Equal(200, value);
                Assert.Equal(0, server.FromVariant(server.ToVariant('\u00e9'), typeof(char), out value));
                Assert.Equal('\u00e9', value);
                // 2.5 is exact in both float and double, so plain equality holds.
                Assert.Equal(0, server.FromVariant(server.ToVariant(2.5f), typeof(double), out value));
                Assert.Equal(2.5, value);
                // An IntPtr goes into a variant and comes back as a long; the reverse read into
                // IntPtr is refused below.
                Assert.Equal(0, server.FromVariant(server.ToVariant((IntPtr)64), typeof(long), out value));
                Assert.Equal(64L, value);
            }
        }

        [Fact]
        public void ConvertersRejectWhatTheyCannotCarry()
        {
            using (var properties = Properties.Create())
            using (var converter = new Converter())
            using (var filter = new FilterConverter())
            using (var server = new ServerConverter())
            {
                ValueType value;
                object nothing = null;
                // An unsupported target returns -19000 and also clears the out value to null.
                Assert.Equal(-19000, properties.FromVariant(properties.ToVariant(1), typeof(decimal), out value));
                Assert.Null(value);
                // A null variant is not an error: it returns 0 and gives null.
                Assert.Equal(0, properties.FromVariant(null, typeof(int), out value));
                Assert.Null(value);
                // A struct with no fields gives a null variant, while a struct with fields gives a
                // real one.
                Assert.True(properties.ToVariant(new Empty()) == null);
                Assert.True(properties.ToVariant(new Pair { First = 1 }) != null);

                object boxed = "text";
                // A string target cannot be filled, so the ref argument is set to null along with
                // the -19000 result.
                Assert.Equal(-19000, converter.FromVariant(converter.ToVariant(1), ref boxed));
                Assert.Null(boxed);
                Assert.True(converter.ToVariant((ValueType)null) == null);
                Assert.True(converter.ToVariant(new Pair()) != null);

                Assert.Equal(-19000, filter.FromVariant(filter.ToVariant(1), typeof(IntPtr), out value));
                // With null as ref target there is no type to convert to; the call still returns 0
                // and leaves it null.
                Assert.Equal(0, filter.FromVariant(filter.ToVariant(1), ref nothing));
                Assert.Null(nothing);
                Assert.True(filter.ToVariant(new Empty()) == null);

                // This converter makes a variant from an IntPtr but refuses to read one back into
                // IntPtr.
                Assert.Equal(-19000, server.FromVariant(server.ToVariant((IntPtr)1), typeof(IntPtr), out value));
                Assert.Null(value);
                Assert.True(server.ToVariant(new Empty()) == null);
                Assert.True(server.ToVariant(new Pair()) != null);
            }
        }

        [Fact]
        public void PropertiesExtensionsAreNativeObjectsFreedOnDispose()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.Mpeg4TimedTextPropertiesType);
            var properties = Mpeg4TimedTextProperties.Create();
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            // A created extension converts to a non-null native extension pointer.
            Assert.True((Obratia.Dib.CMediaPropertiesExtension*)properties != null);
            properties.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());

            // These extensions are made with new rather than Create; they have no native pointer,
            // and disposing them must still succeed.
            MediaPropertiesExtension[] empty = { new StlPropertiesExtension(), new VttPropertiesExtension(), new DvbSubtitlePropertiesExtension() };
            foreach (var extension in empty)
            {
                Assert.True((Obratia.Dib.CMediaPropertiesExtension*)extension == null);
                extension.Dispose();
            }

            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.GraphicsContextExtensionType);
            var graphics = GraphicsContextExtension.Create(new GraphicsContext());
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            graphics.Dispose();
            // With no graphics context nothing is made, and the block is freed.
            Assert.Throws<NullReferenceException>(() => GraphicsContextExtension.Create(null));
            // The failed Create left nothing behind, so the count is back to zero after the one
            // successful object was disposed.
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void ANativeTimeCodeIsFreedOnceHoweverOftenDisposed()
        {
            var timeCode = new NativeTimeCode();
            Assert.True(timeCode.Value != null);
            timeCode.Dispose();
            // Dispose clears Value, so the second Dispose below finds nothing to free and must not
            // throw.
            Assert.True(timeCode.Value == null);
            timeCode.Dispose();
        }
    }
}
