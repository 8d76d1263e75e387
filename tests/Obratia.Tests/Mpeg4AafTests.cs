/*
 * Checks creation and release of MPEG-4 and AAF wrappers: a reader, a composition and its track, a
 * timed-text property and sample, an atom, an access unit and a reader. Most tests compare leak
 * counts after Leaks.Mark, so each native object made has to be released by its wrapper's Dispose.
 */
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Mpeg4;
using Xunit;
using CAtom = Obratia.Dib.CAtom;
using CCompositionDetails = Obratia.Dib.CCompositionDetails;
using NativeMethods = Obratia.Dib.NativeMethods;

namespace Obratia.Tests
{
    [Collection("Native objects")]
    public unsafe class Mpeg4AafTests
    {
        [Fact]
        public void AnAafReaderHasReadNoSequenceAndIsFreedOnDispose()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var reader = AafReader.Create();
            // Create makes one native object, which the count shows.
            Assert.Equal(1, Leaks.ShowLeaksSinceMark());
            // A new reader has read no sequence, so its start reads 0.
            Assert.Equal(0L, reader.GetSequenceStart());
            // Close and then Dispose: the count returns to zero only after both.
            reader.Close();
            reader.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void ACompositionTheEngineCannotReadHasNoTracks()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            // A composition as the engine hands one out: one reference, taken over by the wrapper.
            using (var composition = new CompositionDetails((CCompositionDetails*)NativeMethods.CreateObject(0x434D5053, 0)))
            using (var track = composition.GetTrack(0))
            {
                // Index 0 on a composition with no tracks gives a track wrapper holding a null
                // pointer rather than null, and its ObjectType reads 0.
                Assert.True(track.op_Implicit() == null);
                Assert.Equal(0u, track.ObjectType);
            }
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void TimedTextPropertyAndSampleAreMadeInTheirMemoryAndFreedOnDispose()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            var property = Mpeg4TimedTextProperty.Create();
            var sample = Mpeg4TimedTextSample.Create(1);
            // One native object per Create.
            Assert.Equal(2, Leaks.ShowLeaksSinceMark());
            // The sample's own conversion and the base class's conversion give the same pointer.
            Assert.True(sample.op_Implicit() == ((BaseObject)sample).op_Implicit());
            Assert.Equal(NativeMethods.TimedTextPropertyType, property.ObjectType);
            property.Dispose();
            sample.Dispose();
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());
        }

        [Fact]
        public void AnAtomReleasesItsObjectAndAnAccessUnitWithoutNalUnitsDisposes()
        {
            Leaks.Mark(Leaks.ReportLevel.Object, 0);
            new Atom((CAtom*)NativeMethods.CreateObject(0x61746F6D, 0)).Dispose(); // 'atom'
            Assert.Equal(0, Leaks.ShowLeaksSinceMark());

            var unit = new Mpeg4AvcAccessUnit();
            // ResetNalUnits twice on an empty unit and then Dispose: none of these throw.
            unit.ResetNalUnits();
            unit.ResetNalUnits();
            unit.Dispose();
            // A default-built reader disposes without throwing.
            new Mpeg4Reader().Dispose();
        }
    }
}
