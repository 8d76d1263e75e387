/*
 * Tests conversions between frame counts and hours:minutes:seconds:frames labels, including
 * drop-frame counting at 29.97 frames per second, frame and second arithmetic, and the arithmetic
 * and comparison operators. Label formats each field as two digits. It uses ';' before the frames
 * for drop-frame and ':' otherwise.
 */
using Obratia.Dib.Managed.Media;
using Xunit;

namespace Obratia.Tests
{
    public class TimeCodeTests
    {
        static string Label(TimeCode tc)
        {
            return string.Format("{0:00}:{1:00}:{2:00}{3}{4:00}", tc.Hours, tc.Minutes, tc.Seconds, tc.IsDropFrame ? ";" : ":", tc.Frames);
        }

        [Fact]
        public void DropFrameCountsSkipTwoFrameNumbersAMinuteButEveryTenth()
        {
            using (var tc = new TimeCode(29.97, true))
            {
                // At 29.97 the frame labels still count up to 30 per second; drop-frame keeps the
                // count close to real time by skipping label numbers.
                Assert.Equal(30, tc.Modulus);
                tc.FromFrames(1799);
                Assert.Equal("00:00:59;29", Label(tc));
                tc.AddFrames(1);
                // Frame 1800 is the first of minute 1, and labels ;00 and ;01 are skipped there,
                // so it reads ;02.
                Assert.Equal("00:01:00;02", Label(tc));
                tc.FromFrames(17982);
                // Ten minutes are 10 × 1800 = 18000 labels, minus 2 for each of 9 minutes, since
                // every tenth minute skips none: 17982 frames.
                Assert.Equal("00:10:00;00", Label(tc));
                tc.FromFrames(17982 * 6);
                // Six ten-minute blocks, 107892 frames, make exactly one hour.
                Assert.Equal("01:00:00;00", Label(tc));
            }
        }

        [Fact]
        public void NonDropFrameFromScaleAndDurationAndSecondsAdded()
        {
            using (var tc = new TimeCode(25, 1, 25, false))
            {
                // The frame rate here is built from the scale and duration arguments: 25 / 1 =
                // 25.0.
                Assert.Equal(25.0, tc.FrameRate);
                Assert.False(tc.IsDropFrame);
                tc.AddSeconds(3600);
                tc.AddFrames(24);
                Assert.Equal("01:00:00:24", Label(tc));
                // 3600 s × 25 = 90000 frames, plus 24 = 90024, shown as 01:00:00:24.
                Assert.Equal(90024, tc.TotalFrames);
            }
        }

        [Fact]
        public void OperatorsWorkOnTotalFramesAndKeepTheLeftRate()
        {
            using (var a = new TimeCode(29.97, true))
            using (var b = new TimeCode(25, false))
            {
                a.FromFrames(100);
                b.FromFrames(50);
                using (var sum = a + b)
                using (var difference = b - a)
                {
                    // Operators combine raw frame totals without rescaling between rates: 100 + 50
                    // = 150, and the result takes the left operand's rate and drop-frame setting.
                    Assert.Equal(150, sum.TotalFrames);
                    Assert.True(sum.IsDropFrame);
                    Assert.Equal(29.97, sum.FrameRate);
                    // The operator returns a new object; the operands keep their own values.
                    Assert.Equal(100, a.TotalFrames);
                    Assert.Equal(-50, difference.TotalFrames);
                    Assert.Equal(25.0, difference.FrameRate);
                }
                Assert.True(a > b);
                Assert.False(a < b);
                Assert.True(b <= a);
                b.FromFrames(100);
                // With equal totals, both >= and <= hold.
                Assert.True(a >= b && a <= b);
            }
        }

        [Fact]
        public void ANegativePositionWrapsBackFromMidnight()
        {
            using (var tc = new TimeCode(25, false))
            {
                tc.FromFrames(-1);
                // A day at 25 fps has 24 × 3600 × 25 = 2160000 frames, so -1 wraps to the last
                // one, 2159999, which is 23:59:59:24.
                Assert.Equal("23:59:59:24", Label(tc));
            }
        }
    }
}
