using System;
using System.Collections.Generic;
using System.Linq;

namespace MiviTro
{
  /// <summary>
  /// Turns free text into hours, minutes, seconds and frames, filling missing leading fields with
  /// zero.
  /// </summary>
  public class TimeCodeStringParser
  {
    private const int DEFAULTFIELDVALUE = 0;

    public TimeCodeStringParser()
    {
    }

    public TimeCodeTime ParsedTimeCodeTime { get; private set; }

    public void Parse(string inputString)
    {
      Stack<string> tempStack = ParseSubstrings(inputString);
      UpdateTimeCodeTime(tempStack);
    }

    private Stack<string> ParseSubstrings(string inputString)
    {
      // At most four pieces; any further separators stay inside the last piece and are not split
      // off.
      string[] subStrings = inputString.Split(new char[] { ':', ';', '.' }, 4);
      // If user entered a colon/semi-colon or period our previous function will drop the empty string at the zero position. 
      subStrings = ReplaceEmptyStringsWithZero(subStrings);
      // make sure all in place strings have two digits
      subStrings = FormatSubStringsToTwoDigits(subStrings);

      // After padding, the joined digits are re-cut into two-character chunks from the right, so
      // "1:2:3" becomes "010203" and parses as 01:02:03 with frames 00... read as hours 00,
      // minutes 01, seconds 02, frames 03.
      string compositeString = string.Concat(subStrings);
      subStrings = MakeNumericalSubstrings(compositeString);
      return MakeSubStringStack(subStrings);
    }
    
    private string[] FormatSubStringsToTwoDigits(string[] subStrings)
    {
      int length = subStrings.Length;
      string[] result = new string[length];
      for(int i = 0; i < length; i++)
      { 
        result[i] = subStrings[i];
        UInt32 timeCodeNumber = 0;

        if (UInt32.TryParse(result[i], out timeCodeNumber))
        {
          if (timeCodeNumber < 10)
            result[i] = timeCodeNumber.ToString("00");
        }
      } 

      return result;
    }

    //NOTE: based on our pre-switch on for user-input (elimination of ':','.', or ';') 
    // any empty string would be from the very beginning of the string with no separator
    private string[] ReplaceEmptyStringsWithZero(string[] subStrings)
    {
      int length = subStrings.Length;
      string[] result = new string[length];
      for (int i = 0; i < length; i++)
      {
        result[i] = subStrings[i];
        if (result[i] == string.Empty)
          result[i] = DEFAULTFIELDVALUE.ToString("00");
      }

      return result;
    }

    private Stack<string> MakeSubStringStack(string[] subStrings)
    {
      Stack<string> tempStack = new Stack<string>();
      foreach(string unformattedTimeString in subStrings)
      { 
        string formattedTimeString = unformattedTimeString;
        UInt32 parseTest = 0;
        // Any chunk that is not a number, such as one holding a leftover separator, becomes 00.
        UInt32.TryParse(formattedTimeString, out parseTest);
        formattedTimeString = parseTest.ToString("00");
        tempStack.Push(formattedTimeString);
      }

      return tempStack;
    }

    private bool IsNumber(string timeCodeString)
    {
      long writeToVoid = 0;
      return (long.TryParse(timeCodeString, out writeToVoid));
    }

    private bool HasDivisorChars(string timeCodeString)
    {
      bool colonResult = timeCodeString.Contains(':');
      bool semiResult = timeCodeString.Contains(';');
      bool periodResult = timeCodeString.Contains('.');

      // avoid if/else chain for testability reasons - one point in and one out
      return (colonResult || semiResult || periodResult);
    }

    private string[] MakeNumericalSubstrings(string timeCodeString)
    {
      // An odd-length string keeps its first character as its own chunk, so "12345" yields "1",
      // "23", "45".
      bool isOdd = ((timeCodeString.Length % 2) != 0);
      // put a leading 0 in front of an odd number-length string
      // this will allow us to more safely absorb colon/semi-colon/period characters out of composite time fields
      List<string> chunkList = new List<string>();
      if(isOdd)
        chunkList.Add(timeCodeString.Substring(0, 1));

      string timeCodeCopy = (isOdd) ? timeCodeString.Remove(0, 1) : timeCodeString;
      for (int i = 0; i < timeCodeCopy.Length; i += 2)
      {
        string newChunk = timeCodeCopy.Substring(i, 2);
        chunkList.Add(newChunk);
      }

      return chunkList.ToArray();
    }

    /// <summary>
    /// Chunks are popped from the right end, so the last chunk is frames and any chunks beyond four
    /// are ignored.
    /// </summary>
    private void UpdateTimeCodeTime(Stack<string> stringStack)
    {
      string frames, seconds, minutes, hours;
      int DEFAULTVALUE = 0;
      hours = minutes = seconds = frames = DEFAULTVALUE.ToString("00");
      if (stringStack.Count >= 1)
        frames = stringStack.Pop();
      if (stringStack.Count >= 1)
        seconds = stringStack.Pop();
      if (stringStack.Count >= 1)
        minutes = stringStack.Pop();
      if (stringStack.Count >= 1)
        hours = stringStack.Pop();

      TimeCodeTime newTimeCode = new TimeCodeTime 
      { 
        Hours = byte.Parse(hours), 
        Minutes = byte.Parse(minutes), 
        Seconds = byte.Parse(seconds), 
        Frames = byte.Parse(frames) 
      };

      ParsedTimeCodeTime = newTimeCode;
    }
  }
}
