/*
 * Tests string helpers and the managed TimeCode: the length scrubber, the timecode text parser,
 * conversion from hours, minutes, seconds and frames, output in several formats, and cloning.
 * Parse turns the parser's result into fixed two-digit text so each case compares one string.
 */
using MiviTro;
using Obratia.Dib.Managed.Media;
using Xunit;

namespace Obratia.Tests
{
    public class MiviTroTests
    {
        [Fact]
        public void ScrubberKeepsTheNewestCharacters()
        {
            // Scrub drops leading characters: 13-character timecode text loses its first two and a
            // nine-digit string keeps its last eight, while 11- and 8-character text and the text
            // starting with x pass unchanged.
            Assert.Equal("00:01:02:03", StringLengthScrubber.Scrub("9900:01:02:03"));
            Assert.Equal("00:01:02:03", StringLengthScrubber.Scrub("00:01:02:03"));
            Assert.Equal("23456789", StringLengthScrubber.Scrub("123456789"));
            Assert.Equal("12345678", StringLengthScrubber.Scrub("12345678"));
            Assert.Equal("x123456789", StringLengthScrubber.Scrub("x123456789"));
        }

        static string Parse(string text)
        {
            var parser = new TimeCodeStringParser();
            parser.Parse(text);
            var time = parser.ParsedTimeCodeTime;
            // {0:00} pads each field to two digits.
            return string.Format("{0:00}:{1:00}:{2:00}:{3:00}", time.Hours, time.Minutes, time.Seconds, time.Frames);
        }

        [Fact]
        public void ParserPadsFieldsAndCutsFromTheRight()
        {
            // Missing leading fields read as zero, ';' and '.' count as separators, and digits
            // alone are read in pairs from the right, so 12345 gives 01 minutes, 23 seconds and 45
            // frames.
            Assert.Equal("00:01:02:03", Parse("1:2:3"));
            Assert.Equal("00:01:23:45", Parse("12345"));
            Assert.Equal("00:01:02:03", Parse("1;2.3"));
            Assert.Equal("00:00:00:05", Parse(":5"));
            Assert.Equal("12:34:56:78", Parse("12345678"));
        }

        [Fact]
        public void ParserKeepsExtraSeparatorsInTheLastPiece()
        {
            Assert.Equal("10:20:34:00", Parse("1:2:3:4:5"));
        }

        [Fact]
        public void TimeCodeFromTimeShowsEachFormat()
        {
            using (var drop = new TimeCode(29.97, true))
            {
                // One minute and two frames at 29.97 drop-frame is frame 1800, because labels ;00
                // and ;01 of minute 1 do not exist; the ';' format prints that label.
                drop.FromTime(new TimeCodeTime { Minutes = 1, Frames = 2 });
                Assert.Equal(1800, drop.TotalFrames);
                Assert.Equal("00:01:00;02", drop.ToString("00:00:00;00"));
            }
            using (var pal = new TimeCode(25, false))
            {
                pal.FromTime(new TimeCodeTime { Hours = 1, Minutes = 2, Seconds = 3, Frames = 10 });
                // At 25 fps the '.' format prints 10 frames as .40, ten twenty-fifths of a second
                // in hundredths.
                Assert.Equal("01:02:03:10", pal.ToString("00:00:00:00"));
                Assert.Equal("01:02:03.40", pal.ToString("00:00:00.00"));
            }
        }

        [Fact]
        public void CloneIsIndependentAndMinusOneMarksInvalid()
        {
            using (var source = new TimeCode(25, false))
            {
                source.FromFrames(100);
                using (var clone = source.Clone())
                {
                    // Adding to the clone leaves the source at 100, so the two timecodes are
                    // separate and the clone keeps the 25 fps rate.
                    clone.AddFrames(1);
                    Assert.Equal(100, source.TotalFrames);
                    Assert.Equal(101, clone.TotalFrames);
                    Assert.Equal(25.0, clone.FrameRate);
                }
                // -1 is accepted and read back unchanged.
                source.TotalFrames = -1;
                Assert.Equal(-1, source.TotalFrames);
            }
        }
    }
}
