using System;
using System.Collections.Generic;
using System.Linq;

namespace MiviTro
{
  /// <summary>
  /// Limits typed text length by dropping characters from the front, so the newest typed characters
  /// are kept.
  /// </summary>
  public static class StringLengthScrubber
  { 
    //indices are zero-based, so 11-length = indices[0:10]
    private static int MAXSTRINGLENGTH = 11;
    
    //input made only of digits keeps at most eight of them (hhmmssff)
    private static int MAXALLDIGITSLENGTH = 8;

    public static string Scrub(string timeCodeString)
    {
      // A null input would throw here; the coercion passes whatever "as string" yields.
      int inputLength = timeCodeString.Length;
      string result = timeCodeString;
      if (HasDivisorChars(timeCodeString))
      {
        // if input string length is greater than the maximum, remove the leading characters until it is at max length
        if (inputLength > MAXSTRINGLENGTH)
          result = timeCodeString.Remove(0, (inputLength - MAXSTRINGLENGTH));
      }
      else if (AllDigits(timeCodeString))
      {
        if (inputLength > MAXALLDIGITSLENGTH)
          result = timeCodeString.Remove(0, (inputLength - MAXALLDIGITSLENGTH));
      }

      return result;
    }

    private static bool HasDivisorChars(string timeCodeString)
    {
      bool colonResult = timeCodeString.Contains(':');
      bool semiResult = timeCodeString.Contains(';');
      bool periodResult = timeCodeString.Contains('.');

      // avoid if/else chain for testability reasons - one point in and one out
      return (colonResult || semiResult || periodResult);
    }

    /// <summary>
    /// An empty string counts as all digits and is returned as is.
    /// </summary>
    private static bool AllDigits(string timeCodeString)
    {
      bool allDigits = true;
      for (int i = 0; i < timeCodeString.Length; i++)
      {
        int test = 0;
        if (!int.TryParse(timeCodeString.Substring(i, 1), out test))
        {
          allDigits = false;
          break;
        }
      }

      return allDigits;
    }
  }
}
