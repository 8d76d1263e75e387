/*
 * Turns typed time-code text into a TimeCode value and into two-digit hour, minute, second and
 * frame strings for two-way binding. Setting InputString first runs StringLengthScrubber.Scrub as
 * coercion, then the change callback sets DropFrameFormat from the last separator and parses the
 * text with TimeCodeStringParser. UpdateCurrentValueFromInput must then be called to carry
 * overflowing fields upward, load them into the working TimeCode and publish a clone as
 * CurrentValue. Setting CurrentValue refreshes the four field strings and raises
 * CurrentValueChanged. Changing either format flag rebuilds the working TimeCode at the same frame
 * rate and clears CurrentValue.
 */
using System;
using System.Windows;
using Obratia.Dib.Managed.Media;

namespace MiviTro
{
  public class TimeCodeAdapter : DependencyObject
  {
    /// <summary>
    /// Only InputString has a coerce callback and is not two-way by default, so every value written
    /// here is scrubbed before it is stored.
    /// </summary>
    public static readonly DependencyProperty InputStringProperty =
      DependencyProperty.Register("InputString", typeof(string), typeof(TimeCodeAdapter), new PropertyMetadata(string.Empty, OnInputStringChanged, OnCoerceInputStringValue));

    public static readonly DependencyProperty HoursProperty =
      DependencyProperty.Register("Hours", typeof(string), typeof(TimeCodeAdapter), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty MinutesProperty =
      DependencyProperty.Register("Minutes", typeof(string), typeof(TimeCodeAdapter), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty SecondsProperty =
      DependencyProperty.Register("Seconds", typeof(string), typeof(TimeCodeAdapter), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty FramesProperty =
      DependencyProperty.Register("Frames", typeof(string), typeof(TimeCodeAdapter), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    /// <summary>
    /// ClearValue on this property, as the format handlers do, brings back this default of 29.97
    /// frames per second, non-drop.
    /// </summary>
    public static readonly DependencyProperty CurrentValueProperty =
      DependencyProperty.Register("CurrentValue", typeof(TimeCode), typeof(TimeCodeAdapter), new FrameworkPropertyMetadata(new TimeCode(29.97, false), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCurrentValueChanged));

    public static readonly DependencyProperty DropFrameFormatProperty =
      DependencyProperty.Register("DropFrameFormat", typeof(bool), typeof(TimeCodeAdapter), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnDropFrameFormatChanged));

    public static readonly DependencyProperty FractionalSecondsFormatProperty =
      DependencyProperty.Register("FractionalSecondsFormat", typeof(bool), typeof(TimeCodeAdapter), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnFractionalSecondsFormatChanged));

    /// <summary>
    /// Working instance that UpdateCurrentValueFromInput writes into; the format handlers replace
    /// it, keeping only its frame rate.
    /// </summary>
    private TimeCode wrappedTimeCode;
    /// <summary>
    /// Holds the last parse result between OnInputStringChanged and UpdateCurrentValueFromInput.
    /// </summary>
    private readonly TimeCodeStringParser stringParser = new TimeCodeStringParser();

    public TimeCodeAdapter(double frameRate, bool useDropFrameFormat)
    {
      // Must run before DropFrameFormat is set, because a true value fires
      // OnDropFrameFormatChanged, which reads wrappedTimeCode.FrameRate.
      wrappedTimeCode = new TimeCode(frameRate, useDropFrameFormat);
      DropFrameFormat = useDropFrameFormat;
      FractionalSecondsFormat = false;
    }

    public event EventHandler<TimeCodeChangedArgs> CurrentValueChanged;

    #region Properties

    public string InputString
    {
      set
      {
        SetValue(InputStringProperty, value);
      }
      get
      {
        return GetValue(InputStringProperty) as string;
      }
    }
    
    public string Hours
    {
      set
      {
        SetValue(HoursProperty, value);
      }
      get
      {
        return GetValue(HoursProperty) as string;
      }
    }

    public string Minutes
    {
      set
      {
        SetValue(MinutesProperty, value);
      }
      get
      {
        return GetValue(MinutesProperty) as string;
      }
    }

    public string Seconds
    {
      set
      {
        SetValue(SecondsProperty, value);
      }
      get
      {
        return GetValue(SecondsProperty) as string;
      }
    }

    public string Frames
    {
      set
      {
        SetValue(FramesProperty, value);
      }
      get
      {
        return GetValue(FramesProperty) as string;
      }
    }

    public TimeCode CurrentValue
    {
      set
      {
        SetValue(CurrentValueProperty, value);
      }
      get
      {
        return GetValue(CurrentValueProperty) as TimeCode;
      }
    }

    public bool DropFrameFormat
    {
      set
      {
        SetValue(DropFrameFormatProperty, value);
      }
      get
      {
        return (bool)GetValue(DropFrameFormatProperty);
      }
    }

    public bool FractionalSecondsFormat
    {
      set
      {
        SetValue(FractionalSecondsFormatProperty, value);
      }
      get
      {
        return (bool)GetValue(FractionalSecondsFormatProperty);
      }
    }

    /// <summary>
    /// Fixed at construction, since both rebuilds reuse the existing rate.
    /// </summary>
    public double FrameRate
    {
      get { return wrappedTimeCode.FrameRate; }
    }

    /// <summary>
    /// Defaults to false; the field strings then change only through UpdateCurrentValueFromInput or
    /// CurrentValue.
    /// </summary>
    public bool AutoUpdateTimeFields { get; set; }
    #endregion

    #region Public methods

    public void UpdateCurrentValueFromInput()
    {
      TimeCodeTime correctedTimeCodeTime = CorrectTimeCodeTime(stringParser.ParsedTimeCodeTime);

      // With a Modulus of 30, a parsed 23:59:59:30 carries up to 24:00:00:00 and lands here.
      if (correctedTimeCodeTime.Hours >= 24)
      {
        // The corrected time lies outside the range of a day (>= 24:00:00:00),
        // so the time code is marked as not valid.
        wrappedTimeCode.TotalFrames = -1;
      }
      else
      {
        wrappedTimeCode.FromTime(correctedTimeCodeTime);
      }
      
      TimeCode newValue = wrappedTimeCode.Clone();
      // Assigning CurrentValue fires OnCurrentValueChanged, which updates the fields and raises
      // the event.
      if (CurrentValue != newValue)
      {
        CurrentValue = newValue;
      }

      // Runs even when CurrentValue was not reassigned, so the fields still show the normalized
      // time.
      UpdateTimeFields(CurrentValue.Hours, CurrentValue.Minutes, CurrentValue.Seconds, CurrentValue.Frames);
    }

    public void ResetInput()
    {
      ClearValue(InputStringProperty);
    }

    public override string ToString()
    {
      // Fractional seconds takes precedence over drop frame; the separator before the frames is
      // '.', ';' or ':'.
      string format = FractionalSecondsFormat ? "00:00:00.00" : DropFrameFormat ? "00:00:00;00" : "00:00:00:00";
      return wrappedTimeCode.ToString(format);
    }

    #endregion

    #region Private methods
    private static void OnInputStringChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      TimeCodeAdapter adapter = obj as TimeCodeAdapter;
      if (adapter != null)
        adapter.OnInputStringChanged();
    }

    private static void OnCurrentValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      TimeCodeAdapter adapter = obj as TimeCodeAdapter;
      if (adapter != null)
        adapter.OnCurrentValueChanged(args.OldValue as TimeCode, args.NewValue as TimeCode);
    }

    private static void OnDropFrameFormatChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      TimeCodeAdapter adapter = obj as TimeCodeAdapter;
      if (adapter != null)
        adapter.OnDropFrameFormatChanged((bool)args.NewValue);
    }

    private static void OnFractionalSecondsFormatChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      TimeCodeAdapter adapter = obj as TimeCodeAdapter;
      if (adapter != null)
        adapter.OnFractionalSecondsFormatChanged((bool)args.NewValue);
    }

    /// <summary>
    /// Keeps the last 11 characters of text with separators and the last 8 of all-digit text, so
    /// "0123456789" becomes "23456789".
    /// </summary>
    private static object OnCoerceInputStringValue(DependencyObject obj, object baseValue)
    {
      return StringLengthScrubber.Scrub(baseValue as string);
    }
    
    private void OnInputStringChanged()
    {
      // ResetInput's ClearValue also fires this callback, but with no local value set, parsing is
      // skipped and the fields keep their text.
      if (ReadLocalValue(InputStringProperty) != DependencyProperty.UnsetValue)
      {
        // Runs before parsing because a change of flag rebuilds the working TimeCode and clears
        // CurrentValue.
        ChangeDropFrameFormatFromInputString();
        stringParser.Parse(InputString);
        byte hours = stringParser.ParsedTimeCodeTime.Hours;
        byte minutes = stringParser.ParsedTimeCodeTime.Minutes;
        byte seconds = stringParser.ParsedTimeCodeTime.Seconds;
        short frames = stringParser.ParsedTimeCodeTime.Frames;

        // Fields show the raw parsed numbers, which may exceed 59 until
        // UpdateCurrentValueFromInput normalizes them.
        if (AutoUpdateTimeFields)
        {
          UpdateTimeFields(hours, minutes, seconds, frames);	
        }
      }
    }

    /// <summary>
    /// Only the last ':' or ';' decides: "01:02:03;04" gives drop frame, "01;02:03:04" does not;
    /// '.' is ignored and text with neither leaves the flag as is.
    /// </summary>
    private void ChangeDropFrameFormatFromInputString()
    {
      // if our input string has a semicolon, this is drop frame format
      int lastSemiColonIndex = InputString.LastIndexOfAny(new char[] { ':', ';' });
      if (lastSemiColonIndex != -1)
        DropFrameFormat = (InputString[lastSemiColonIndex] == ';');
    }

    private void OnCurrentValueChanged(TimeCode oldTimeCode, TimeCode newTimeCode)
    {
      UpdateTimeFields(newTimeCode.Hours, newTimeCode.Minutes, newTimeCode.Seconds, newTimeCode.Frames);
      FireValueChanged(new TimeCodeChangedArgs(oldTimeCode, newTimeCode));
    }

    /// <summary>
    /// The new TimeCode starts from nothing, so the entered time is dropped and CurrentValue
    /// returns to its metadata default.
    /// </summary>
    private void OnDropFrameFormatChanged(bool newValue)
    {
      double frameRate = wrappedTimeCode.FrameRate;
      wrappedTimeCode = new TimeCode(frameRate, newValue);
      ClearValue(CurrentValueProperty);
    }

    /// <summary>
    /// The flag itself only changes ToString; the rebuild with the same rate and drop setting still
    /// resets the value.
    /// </summary>
    private void OnFractionalSecondsFormatChanged(bool newValue)
    {
      double frameRate = wrappedTimeCode.FrameRate;
      bool dropFrameFormat = wrappedTimeCode.IsDropFrame;
      wrappedTimeCode = new TimeCode(frameRate, dropFrameFormat);
      ClearValue(CurrentValueProperty);
    }

    private void UpdateTimeFields(byte hours, byte minutes, byte seconds, short frames)
    {
      Hours = hours.ToString("00");
      Minutes = minutes.ToString("00");
      Seconds = seconds.ToString("00");
      Frames = frames.ToString("00");
    }

    /// <summary>
    /// The null check skips raising the event when there are no subscribers.
    /// </summary>
    private void FireValueChanged(TimeCodeChangedArgs timeCodeChangedArgs)
    {
      if (CurrentValueChanged != null)
        CurrentValueChanged(this, timeCodeChangedArgs);
    }

    /// <summary>
    /// Carries overflow upward one unit per pass; at a Modulus of 30, 00:00:59:45 becomes
    /// 00:00:60:15 and then 00:01:00:15. Hours are not limited here; the caller checks them.
    /// </summary>
    private TimeCodeTime CorrectTimeCodeTime(TimeCodeTime inputTimeCode)
    {
      TimeCodeTime correctedTimeCode = inputTimeCode;

      while (correctedTimeCode.Frames >= wrappedTimeCode.Modulus)
      {
        correctedTimeCode.Seconds++;
        correctedTimeCode.Frames -= (byte)wrappedTimeCode.Modulus;
      }

      while (correctedTimeCode.Seconds >= 60)
      {
        correctedTimeCode.Minutes++;
        correctedTimeCode.Seconds -= 60;
      }

      while (correctedTimeCode.Minutes >= 60)
      {
        correctedTimeCode.Hours++;
        correctedTimeCode.Minutes -= 60;
      }

      return correctedTimeCode;
    }

    #endregion
  }
}
