/*
 * Carries a TimeCode change as event data: the old and new values are set in the constructor and
 * have private setters.
 */
using System;
using Obratia.Dib.Managed.Media;

namespace MiviTro
{
  public class TimeCodeChangedArgs : EventArgs
  {
    public TimeCodeChangedArgs(TimeCode oldTimeCode, TimeCode newTimeCode)
    {
      OldTimeCode = oldTimeCode;
      NewTimeCode = newTimeCode;
    }

    public TimeCode OldTimeCode { get; private set; }

    public TimeCode NewTimeCode { get; private set; }
  }
}
