/*
 * Tests two console programs end to end by starting each as a separate process, writing its whole
 * standard input at once and checking what it prints. Run is the shared helper: it locates the
 * executable beside the test assembly, fails the test on a nonzero exit code and normalises line
 * endings. The first program's output is checked as fixed text plus two areas compared
 * numerically. The chat program gets scripted answers, and the test checks its replies.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Obratia.Tests
{
    public class ProgramTests
    {
        // Runs a program of this solution under the runtime that runs the tests, feeding it standard input.
        static string Run(string exe, string input)
        {
            // The executable is looked up in the test assembly's own base directory, so it must be
            // copied there at build time.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe);
            // Under Mono a .exe cannot be started directly, so "mono" is launched with the quoted
            // path as its argument; elsewhere the path itself is started with no arguments.
            var mono = Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(mono ? "mono" : path, mono ? "\"" + path + "\"" : "")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using (var process = Process.Start(info))
            {
                process.StandardInput.Write(input);
                // Closing standard input signals end of input, so a program reading until input
                // runs out can finish.
                process.StandardInput.Close();
                // Output is read to the end before WaitForExit, so a child filling the output pipe
                // is never left waiting on a reader that is itself waiting for exit.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                // Windows line endings become "\n", so the assertions and the Split calls behave
                // the same on every platform.
                return output.Replace("\r\n", "\n");
            }
        }

        [Fact]
        public void DaysProgramPrintsDayLabelsAndAreas()
        {
            var lines = Run("Days.exe", "").Split('\n');
            Assert.Equal("0 błąd 1 weekend 2 dzień powszedni 3 dzień powszedni 4 dzień powszedni"
                + " 5 dzień powszedni 6 dzień powszedni 7 weekend Okrąg", string.Join(" ", lines, 0, 17));
            Assert.Equal(Math.PI, double.Parse(lines[17]), 10);
            Assert.Equal("Kwadrat 1 TrójkątRównoboczny", string.Join(" ", lines, 18, 3));
            Assert.Equal(Math.Sqrt(3) / 4, double.Parse(lines[21]), 10);
        }

        [Fact]
        public void DaysProgramRejectsAnUnknownFigure()
        {
            // ObliczPole is called in-process rather than through Run, because an exception would
            // only show up as a nonzero exit code.
            Assert.Throws<ArgumentException>(() => Program.ObliczPole("koło"));
        }

        [Fact]
        public void ChatAnswersAScriptedConversation()
        {
            var output = Run("Chat.exe", "Ala\n12\nfine\nhi there\nyes\nyes\nno\nthe matrix\na cat\nno\nweather\nbye\n");
            Assert.Contains("So your name is Ala. I will remember that.", output);
            Assert.Contains("So you are 12. That's cool, I'm only 12 days old.", output);
            Assert.Contains("That's too bad, things will get better.", output);
            // "hi there" is 8 characters long, including the space.
            Assert.Contains("You typed 8 characters", output);
            Assert.Contains("So do I!", output);
            Assert.Contains("I guess you don't have to share.", output);
            Assert.Contains("My second cousin starred in that movie!", output);
            Assert.Contains("I can't let your cat eat my mouse!", output);
            Assert.Contains("Me neither.", output);
            // Splitting on the phrase gives one more piece than there are occurrences, so the
            // count minus one must be exactly 2.
            Assert.Equal(2, output.Split(new[] { "So Ala, what do you want to talk about now?" }, StringSplitOptions.None).Length - 1);
            Assert.EndsWith("Bye Ala! Talk to you again real soon\n", output);
        }

        [Fact]
        public void ChatEndsAtOnceOnQuit()
        {
            // Answering "quit" to the first question ends the program after that prompt, so the
            // "Ala" that follows is never read.
            Assert.Equal("What is your name?\n", Run("Chat.exe", "quit\nAla\n"));
        }
    }
}
