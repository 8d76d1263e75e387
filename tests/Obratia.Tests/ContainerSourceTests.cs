using System;
using System.Linq;
using System.Reflection;
using NativeMethods = Obratia.Dib.NativeMethods;
using DibFramework = Obratia.Dib.DibFramework;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Container;
using Obratia.Dib.Managed.Package;
using Obratia.Dib.Managed.Source;
using Xunit;

namespace Obratia.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so another test's native objects
    /// cannot change the counts taken since a Leaks.Mark here.
    /// </summary>
    [Collection("Native objects")]
    public unsafe class ContainerSourceTests
    {
        [Fact]
        public void AnAafWriterContextIsMadeOverDirectoryContextsAndReleased()
        {
            // From here on only objects of the container context type are counted: the one
            // directory context, passed twice, plus the AAF context gives the 2 below.
            Leaks.Mark(Leaks.ReportLevel.Object, NativeMethods.ContainerContextType);
            var directory = ContainerMultiDirectoryContext.Create();
            var aaf = AafContainerWriterContext.Create(directory, directory);
            Assert.True(directory.op_Implicit() != null);
            Assert.True(aaf.op_Implicit() != null);
            Assert.Equal(2, Leaks.ShowLeaksSinceMark());

            // A missing directory context fails before anything is made; none is made over a
            // wrapper with no native context.
            Assert.Throws<NullReferenceException>(() => AafContainerWriterContext.Create(null, directory));
            Assert.True(AafContainerWriterContext.Create(new ContainerDirectoryContext(), directory).op_Implicit() == null);
            Assert.Equal(2, Leaks.ShowLeaksSinceMark());

            // The writer context keeps the directory contexts until it is released.
            directory.Dispose();
            Assert.True(directory.op_Implicit() == null);
            Assert.Equal(2, Leaks.ShowLeaksSinceMark());
            aaf.Dispose();
            // Releasing the writer context also releases the directory context it kept, so the
            // count falls from 2 to 0.
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void EncryptionValuesTravelThroughVariants()
        {
            using (var encryption = new PackageEncryption())
            {
                ValueType value;
                // The enum travels as its numeric value and is read back as an int equal to the
                // cast of PlayReady.
                Assert.Equal(0, encryption.FromVariant(encryption.ToVariant(PackageEncryption.ProtectionSystem.PlayReady), typeof(int), out value));
                Assert.Equal((int)PackageEncryption.ProtectionSystem.PlayReady, value);
                object sample = (ushort)0;
                // In the ref overload the sample's current type (ushort) picks the getter, so the
                // byte 200 comes back as ushort 200.
                Assert.Equal(0, encryption.FromVariant(encryption.ToVariant((byte)200), ref sample));
                Assert.Equal((ushort)200, sample);
                // decimal is not a type this converter reads, so the value is null.
                Assert.Equal(-19000, encryption.FromVariant(encryption.ToVariant(1L), typeof(decimal), out value));
                Assert.Null(value);
            }
        }

        [Fact]
        public void SourceConvertersPickTheGetterByExactType()
        {
            using (var source = new Source())
            {
                ValueType value;
                Assert.Equal(0, source.FromVariant(source.ToVariant('A'), typeof(char), out value));
                Assert.Equal('A', value);
                // The enum is stored as a number, so asking for a long gives that number back,
                // which the test expects to be 4.
                Assert.Equal(0, source.FromVariant(source.ToVariant(Source.Resolutions.Resolution1080), typeof(long), out value));
                Assert.Equal(4L, value);
                object sample = 0.0;
                // The double sample picks the double getter: the short -3 comes back as -3.0.
                Assert.Equal(0, source.FromVariant(source.ToVariant((short)-3), ref sample));
                Assert.Equal(-3.0, sample);

                // Only the listed types are read: an enum or a string gets -19000 and null.
                sample = Source.Type.AJA;
                Assert.Equal(-19000, source.FromVariant(source.ToVariant(1), ref sample));
                Assert.Null(sample);
                Assert.Equal(-19000, source.FromVariant(source.ToVariant(1), typeof(string), out value));
                Assert.Null(value);
            }
        }

        [Fact]
        public void NoCaptureChannelOrBoardIsThere()
        {
            // The source type and channel index make no difference here: reader and writer
            // creation return null.
            Assert.Null(SourceReader.Create(Source.Type.AJA, 3));
            Assert.Null(SourceWriter.Create(Source.Type.NETWORK_RTMP, 0, 1));
            Assert.False(SourceReader.AreSdiInputsSynchronous(0));
        }

        [Fact]
        public void AFileNoReaderCanDemuxGivesNoReaderAndNoIndexer()
        {
            // GetTempFileName creates an empty file. ContainerReader.Create returns null for it,
            // and Indexer.Create throws a NullReferenceException on the same file.
            string file = System.IO.Path.GetTempFileName();
            Assert.Null(ContainerReader.Create(file));
            Assert.Throws<NullReferenceException>(() => Obratia.Dib.Managed.Indexer.Indexer.Create(file));
            System.IO.File.Delete(file);
        }

        [Fact]
        public void NinePinMessagesAreMadeSharedAndReleased()
        {
            // Only device message objects are counted from this mark on.
            Leaks.Mark(Leaks.ReportLevel.Object, DibFramework.DeviceMessageType);
            var play = Sony9PinDeviceMessage.Play();
            var stop = Sony9PinDeviceMessage.Stop();
            // Each factory call makes its own native object.
            Assert.False(play.op_Implicit() == stop.op_Implicit());

            // A message made from another shares its native object and holds a reference of its own.
            var copy = Sony9PinDeviceMessage.Create(play);
            Assert.True(copy.op_Implicit() == play.op_Implicit());
            play.Dispose();
            stop.Dispose();
            // play and stop are disposed, but the object play shared with copy is still held by
            // copy's own reference, so one remains.
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            copy.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        /// <summary>
        /// Gathers the values of the public static string fields declared on type, then recurses
        /// into its public nested types, so keys nested at any depth are included; fields of other
        /// types are skipped.
        /// </summary>
        static string[] Keys(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(null))
                .Concat(type.GetNestedTypes().SelectMany(Keys)).ToArray();
        }

        [Fact]
        public void EachPropertyHasItsOwnKey()
        {
            // Each class is checked on its own, together with its nested types, so a key may
            // repeat across classes but not within one.
            foreach (var type in new[] { typeof(ContainerProperty), typeof(ContainerWriterProperty), typeof(PackageProperty), typeof(SourceProperty) })
            {
                var keys = Keys(type);
                Assert.DoesNotContain(null, keys);
                // Distinct() removes repeats, so equal counts mean no key occurs twice.
                Assert.Equal(keys.Length, keys.Distinct().Count());
            }

            // Two fields read through one accessor share its key; separate accessors never do.
            Assert.Equal(ContainerReaderProperty.ImageFrameDuration, ImageContainerReader.FrameDuration);
            Assert.NotEqual(ContainerReaderProperty.ImageTimeScale, ImageContainerReader.TimeScale);
            // ContainerReaderProperty is not in the list above, so sharing a key with
            // ContainerWriterProperty passes the uniqueness check.
            Assert.Equal(ContainerReaderProperty.Mpeg4AncillaryDataType, ContainerWriterProperty.Mpeg4AncillaryDataType);
        }
    }
}
