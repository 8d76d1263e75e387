/*
 * Checks the managed metadata wrappers: variant conversion on Metadata, the 608 and 708
 * caption-validity tests, the timecode element's stored timecode and user-group bytes, clone
 * reference counting across ten element kinds, and the empty or NOT_SUPPORTED answers of unparsed
 * sections, subtitle-timing objects and documents. Stored native fields are read back with
 * NativeMethods.PropertiesGetField to check what the wrappers wrote. Marks taken with 0 as the
 * kind count objects of many kinds at once, as the clone test relies on.
 */
using System;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Caption;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Stl;
using Xunit;
using CTimeCode = Obratia.Dib.CTimeCode;
using Metadata = Obratia.Dib.Managed.Media.Metadata;
using NativeMethods = Obratia.Dib.NativeMethods;
using TimeCode = Obratia.Dib.Managed.Media.TimeCode;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public unsafe class MetadataTests
    {
        [Fact]
        public void MetadataValuesTravelAsTypedVariants()
        {
            using (var metadata = Metadata.Create())
            {
                ValueType value;
                Assert.Equal(0, metadata.FromVariant(metadata.ToVariant(-70000L), typeof(long), out value));
                Assert.Equal(-70000L, value);
                Assert.Equal(0, metadata.FromVariant(metadata.ToVariant(2.5), typeof(double), out value));
                Assert.Equal(2.5, value);
                Assert.Equal(0, metadata.FromVariant(metadata.ToVariant(ushort.MaxValue), typeof(ushort), out value));
                Assert.Equal(ushort.MaxValue, value);
                Assert.Equal(0, metadata.FromVariant(metadata.ToVariant('A'), typeof(char), out value));
                Assert.Equal('A', value);
                Assert.Equal(0, metadata.FromVariant(metadata.ToVariant('\u00e9'), typeof(char), out value));
                Assert.Equal('\u00e9', value);

                // With the ref overload the target's current type decides the result: an int
                // target turns true into 1.
                object current = 0;
                Assert.Equal(0, metadata.FromVariant(metadata.ToVariant(true), ref current));
                Assert.Equal(1, current);
                // DateTime has no mapping: the call answers -19000 and gives null.
                Assert.Equal(-19000, metadata.FromVariant(metadata.ToVariant(7), typeof(System.DateTime), out value));
                Assert.Null(value);
                // A null variant converts to nothing yet still answers 0.
                Assert.Equal(0, metadata.FromVariant(null, typeof(int), out value));
                Assert.Null(value);
                Assert.True(metadata.ToVariant((ValueType)null) == null);
                // A new object has no element of the caption kind to remove, so RemoveElement
                // answers false, and its duration reads 0.
                Assert.False(metadata.RemoveElement(MetadataType.C608Metadata));
                Assert.Equal(0, metadata.Duration);
            }
        }

        [Fact]
        public void CaptionDataSetIsValidUnlessNullPadding()
        {
            using (var c608 = C608MetadataElement.Create())
            {
                // The element's ObjectType equals its MetadataType value.
                Assert.Equal((uint)MetadataType.C608Metadata, c608.ObjectType);
                Assert.False(c608.HasValid608Captions());
                // The byte pair 0x80, 0x80 is null padding and does not count as a valid caption,
                // while 0x94, 0x2C does.
                c608.SetData(0x80, 0x80);
                Assert.False(c608.HasValid608Captions());
                c608.SetData(0x94, 0x2C);
                Assert.True(c608.HasValid608Captions());
            }
            using (var c708 = C708MetadataElement.Create())
            {
                // A fresh 708 element reports neither 608 nor 708 captions.
                Assert.False(c708.HasValid608Captions());
                Assert.False(c708.HasValid708Captions());
            }
        }

        [Fact]
        public void TimeCodeElementKeepsTheDropFrameTimeCodeAndUserGroupData()
        {
            // A caption kind is refused by the timecode element's Create, which gives null.
            Assert.Null(TimeCodeMetadataElement.Create(MetadataType.C608Metadata));
            using (var element = TimeCodeMetadataElement.Create(MetadataType.TimeCodeMetadataVitc1))
            using (var tc = new TimeCode(29.97, true))
            {
                Assert.Equal((uint)MetadataType.TimeCodeMetadataVitc1, element.ObjectType);
                // Frame 1800 in 29.97 drop-frame counting reads 00:01:00;02: the first minute
                // holds 1800 frames, and labels ;00 and ;01 are skipped at the start of minute 1.
                tc.FromFrames(1800);
                element.SetTimeCode(tc);
                element.SetUserGroupData(0x12, 0x34, 0x56, 0x78);
                // Resetting tc after SetTimeCode leaves the element at 1800 below, so the element
                // kept its own copy.
                tc.FromFrames(0);

                // PropertiesGetField copies the native timecode struct into a local, and
                // TimeCode(&held) wraps that local copy.
                CTimeCode held = NativeMethods.PropertiesGetField<CTimeCode>(element.op_Implicit(), "TimeCode");
                using (var back = new TimeCode(&held))
                {
                    Assert.True(back.IsDropFrame);
                    Assert.Equal(1800, back.TotalFrames);
                    Assert.Equal(new byte[] { 0, 1, 0, 2 }, new[] { back.Hours, back.Minutes, back.Seconds, back.Frames });
                }
                // A label moves the same timecode.
                element.SetTimeCode(0, 2, 0, 4);
                // Label 00:02:00;04 is frame 1800 + 1798 + 2 = 3600, since minute 1 loses two
                // labels and minute 2 starts at ;02.
                held = NativeMethods.PropertiesGetField<CTimeCode>(element.op_Implicit(), "TimeCode");
                using (var back = new TimeCode(&held))
                {
                    Assert.True(back.IsDropFrame);
                    Assert.Equal(3600, back.TotalFrames);
                }
                // The four user-group bytes are stored in the order given.
                Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, NativeMethods.PropertiesGetField<byte[]>(element.op_Implicit(), "UserGroupData"));
            }
        }

        [Fact]
        public void ClonesHoldTheirOwnReference()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var c608 = C608MetadataElement.Create();
            c608.SetData(0x94, 0x2C);
            // The engine reads the deck's status into Sony 9-pin metadata; the stand-in lets a test set it.
            var deckStatus = NativeMethods.ValuesCreate((uint)MetadataType.Sony9PinMetadata);
            // Local is set to true while Cueing is left unset, which the clone's flags read back.
            NativeMethods.PropertiesSet(deckStatus, "Local", true);
            // The last element wraps deckStatus directly; the other nine come from their Create
            // methods.
            MetadataElement[] made = { c608, AfdMetadataElement.Create(), HintMetadataElement.Create(), VbiMetadataElement.Create(), CVbiMetadataElement.Create(), DateTimeOffsetMetadata.Create(), Scte104MetadataElement.Create(), Scte35MetadataElement.Create(), TiqMetadata.Create(), new Sony9PinMetadataElement((Obratia.Dib.CSony9PinMetadata*)deckStatus) };
            // Clones are taken by index in the same order; the fifth comes from
            // CVbiMetadataElement.Create with a source rather than from a Clone method.
            MetadataElement[] clones = { C608MetadataElement.Clone(made[0]), AfdMetadataElement.Clone(made[1]), HintMetadataElement.Clone(made[2]), VbiMetadataElement.Clone(made[3]), CVbiMetadataElement.Create(made[4]), DateTimeOffsetMetadata.Clone(made[5]), Scte104MetadataElement.Clone(made[6]), Scte35MetadataElement.Clone(made[7]), TiqMetadata.Clone(made[8]), Sony9PinMetadataElement.Clone(made[9]) };
            foreach (var element in made)
            {
                element.Dispose();
            }
            // With every original disposed, one object per clone is still alive, so each clone
            // holds its own reference.
            Assert.Equal(made.Length, Leaks.ShowLeaksSinceMark());
            // The clones read the originals' values after the originals are gone.
            Assert.True(((C608MetadataElement)clones[0]).HasValid608Captions());
            Assert.Equal((uint)MetadataType.Scte35Metadata, clones[7].ObjectType);
            Assert.True(((Sony9PinMetadataElement)clones[9]).Local);
            Assert.False(((Sony9PinMetadataElement)clones[9]).Cueing);
            foreach (var element in clones)
            {
                element.Dispose();
            }
            // Disposing the clones releases the last references.
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void UnparsedSectionsAndDocumentsAnswerEmptyOrNotSupported()
        {
            using (var scte35 = Scte35MetadataElement.Create())
            using (var section = scte35.SpliceInformation)
            {
                // An element whose splice section was never parsed gives a section wrapper with a
                // null pointer, and its TableId reads 0 instead of failing.
                Assert.True(section.op_Implicit() == null);
                Assert.Equal(0, section.TableId);
            }
            using (var tiq = TiqMetadata.Create())
            {
                // An element with no message reads null.
                Assert.Null(tiq.Message);
            }
            using (var timing = new StlTextTimingInformation())
            {
                TimeCode tc;
                // Timing information with nothing parsed cannot give a timecode at either frame
                // rate: NOT_SUPPORTED and a null timecode.
                Assert.Equal(ResultCode.NOT_SUPPORTED, (ResultCode)timing.GetInTimeCode(new Rational64(30000, 1001), out tc));
                Assert.Null(tc);
                Assert.Equal(ResultCode.NOT_SUPPORTED, (ResultCode)timing.GetOutTimeCode(new Rational64(25, 1), true, out tc));
                Assert.Null(tc);
            }
        }

        [Fact]
        public void SccFileCountingModeReachesTheConfigurationItWasBuiltWith()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            using (var scc = SccFile.Create())
            {
                Assert.Equal(NativeMethods.SccFileType, scc.ObjectType);
                scc.SetTimeCodeCountingMode(TimeCodeCountingMode.DROP);
                // The cast to BaseObject picks the base class's conversion to get the file's
                // native pointer, from which its Configuration object is read.
                var configuration = (void*)NativeMethods.PropertiesGetField<IntPtr>(((BaseObject)scc).op_Implicit(), "Configuration");
                // The configuration's UserMode field holds the counting mode as its number.
                Assert.Equal((int)TimeCodeCountingMode.DROP, NativeMethods.PropertiesGetField<int>(configuration, "UserMode"));
            }
            // The file's configuration and caches go with it.
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void StlDocumentGivesItsGeneralSubtitleInformation()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            using (var document = StlDocument.Create())
            using (var first = document.GetGeneralSubtitleInformation())
            using (var second = document.GetGeneralSubtitleInformation())
            {
                Assert.Equal(NativeMethods.StlDocumentType, document.ObjectType);
                Assert.Equal(NativeMethods.StlGeneralSubtitleInformationType, first.ObjectType);
                // Both calls give wrappers of the same native object; the zero leak count after
                // the block shows the document and both wrappers released it.
                Assert.True(first.op_Implicit() == second.op_Implicit());
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }
    }
}
