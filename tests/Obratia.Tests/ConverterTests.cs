/*
 * Checks the variant converters of ContainerReader and Package. Each test wraps a managed value
 * with ToVariant, reads it back with FromVariant as a requested type, and asserts the returned
 * code and the converted value. The reader and the package sit in using blocks, so their native
 * objects are released at the end of each test.
 */
using System;
using Obratia.Dib.Managed.Container;
using Obratia.Dib.Managed.Package;
using Xunit;

namespace Obratia.Tests
{
    public unsafe class ConverterTests
    {
        /// <summary>
        /// Has no fields, so ToVariant gives null for it, while Pair, with two int fields, gives a
        /// variant.
        /// </summary>
        struct Empty { }

        struct Pair { public int First, Second; }

        [Fact]
        public void ContainerConvertersCarryValuesThroughVariants()
        {
            using (var reader = new ContainerReader())
            {
                ValueType value;
                // An int widens to long with code 0. The double 2.5 read as int comes back as 2,
                // not 3, and the float 2.5 read as double stays exactly 2.5.
                Assert.Equal(0, reader.FromVariant(reader.ToVariant(42), typeof(long), out value));
                Assert.Equal(42L, value);
                reader.FromVariant(reader.ToVariant(2.5), typeof(int), out value);
                Assert.Equal(2, value);
                reader.FromVariant(reader.ToVariant(2.5f), typeof(double), out value);
                Assert.Equal(2.5, value);
                // The ref overload takes its target type from the boxed sample, a bool here, so
                // the byte 1 comes back as true.
                object sample = false;
                reader.FromVariant(reader.ToVariant((byte)1), ref sample);
                Assert.Equal(true, sample);
            }
        }

        [Fact]
        public void ConvertersRejectWhatTheyCannotCarry()
        {
            using (var reader = new ContainerReader())
            {
                ValueType value;
                // A target type with no conversion returns -19000 and leaves value null. A null
                // variant returns 0 but also gives null.
                Assert.Equal(-19000, reader.FromVariant(reader.ToVariant(1), typeof(decimal), out value));
                Assert.Null(value);
                Assert.Equal(0, reader.FromVariant(null, typeof(int), out value));
                Assert.Null(value);
                Assert.True(reader.ToVariant(null) == null);
                Assert.True(reader.ToVariant(new Empty()) == null);
                Assert.True(reader.ToVariant(new Pair { First = 1 }) != null);
            }
        }

        [Fact]
        public void PackageConvertersAndAnEmptyPackage()
        {
            // Package accepts null here and then reports no video media and no containers.
            using (var package = new Package(null))
            {
                ValueType value;
                // 65535 fits in uint, so it is carried over unchanged with code 0, while string as
                // the target gives -19000 as decimal did.
                Assert.Equal(0, package.FromVariant(package.ToVariant(ushort.MaxValue), typeof(uint), out value));
                Assert.Equal((uint)ushort.MaxValue, value);
                Assert.Equal(-19000, package.FromVariant(package.ToVariant(1), typeof(string), out value));
                Assert.Empty(package.VideoMedia);
                Assert.Empty(package.Containers);
            }
        }
    }
}
