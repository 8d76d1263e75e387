using System;
using Obratia.Dib.Managed;
using Obratia.Dib.Managed.Media;
using Console = System.Console;

// Usage: Example <frames> [result code]
// Prints the 29.97 drop-frame timecode of a frame count, its parts, and the result of a code
// (a name such as NOT_SUPPORTED or a number; OK when left out).
class Example
{
    static int Main(string[] args)
    {
        int frames;
        if (args.Length < 1 || !int.TryParse(args[0], out frames))
        {
            Console.Error.WriteLine("usage: Example <frames> [result code]");
            return 2;
        }

        using (var timeCode = new TimeCode(29.97, true))
        {
            timeCode.FromFrames(frames);
            Console.WriteLine("{0:00}:{1:00}:{2:00};{3:00}", timeCode.Hours, timeCode.Minutes, timeCode.Seconds, timeCode.Frames);
            Console.WriteLine("rate {0}, drop frame {1}, total frames {2}", timeCode.FrameRate, timeCode.IsDropFrame, timeCode.TotalFrames);
        }

        ResultCode code = args.Length > 1 ? (ResultCode)Enum.Parse(typeof(ResultCode), args[1], true) : ResultCode.OK;
        Result result = code;
        Console.WriteLine(result.ToString());
        return 0;
    }
}
