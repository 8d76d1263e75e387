/*
 * Wraps a native timecode object held in the inherited value handle. Each property and mutator
 * forwards directly to a Module1 call on that handle. The arithmetic and comparison operators work
 * only on total frame counts. They read each operand's total, then add, subtract or compare the
 * integers, and for + and - they set a new TimeCode built from the left operand from the result.
 * Disposal runs the local cleanup first and then always passes the handle to the base class.
 */
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed.Media {

public partial class TimeCode : TimeCodeHandle
{
	public unsafe TimeCode (double rate, bool drop)
	{
		{
			// If the native create call throws, exitTry stays false and the finally block disposes
			// the base handle before the exception leaves. This stops a half-built object from
			// keeping it.
			bool exitTry = false;
			try {
				Module1.Managed_TimeCodeCreate (value, rate, drop);
				exitTry = true;
			}
			finally {
				if (!exitTry) {
					base.Dispose (true);
				}
			}
		}
	}

	public unsafe TimeCode (long scale, long duration, int modulus, bool drop)
	{
		{
			bool exitTry = false;
			try {
				Module1.Managed_TimeCodeCreate (value, scale, duration, modulus, drop);
				exitTry = true;
			}
			finally {
				if (!exitTry) {
					base.Dispose (true);
				}
			}
		}
	}

	/// <summary>
	/// Builds the object without calling any native create function.
	/// </summary>
	public TimeCode ()
	{
	}

	/// <summary>
	/// A new native timecode holding a copy of the given one (its rate, drop flag and position).
	/// </summary>
	internal unsafe TimeCode (CTimeCode* source)
	{
		*value = *source;
	}

	void DisposeValue ()
	{
	}

	public unsafe double FrameRate
	{
		get
		{
			return Module1.Managed_TimeCodeGetRate (value);
		}
	}

	public unsafe int Modulus
	{
		get
		{
			return Module1.Managed_TimeCodeGetModulus (value);
		}
	}

	public unsafe bool IsDropFrame
	{
		get
		{
			return Module1.Managed_TimeCodeIsDropFrame (value);
		}
	}

	public unsafe byte Hours
	{
		get
		{
			return Module1.Managed_TimeCodeGetHours (value);
		}
	}

	public unsafe byte Minutes
	{
		get
		{
			return Module1.Managed_TimeCodeGetMinutes (value);
		}
	}

	public unsafe byte Seconds
	{
		get
		{
			return Module1.Managed_TimeCodeGetSeconds (value);
		}
	}

	public unsafe byte Frames
	{
		get
		{
			return Module1.Managed_TimeCodeGetFrames (value);
		}
	}

	public unsafe int TotalFrames
	{
		get
		{
			return Module1.Managed_TimeCodeGetTotalFrames (value);
		}
		set
		{
			Module1.Managed_TimeCodeFromFrames (this.value, value);
		}
	}

	/// <summary>
	/// Sets the timecode from a label's four fields.
	/// </summary>
	public unsafe void FromTime (MiviTro.TimeCodeTime time)
	{
		Module1.Managed_TimeCodeFromTime (value, time.Hours, time.Minutes, time.Seconds, time.Frames);
	}

	/// <summary>
	/// A new timecode with the same rate, drop flag and position, independent of this one.
	/// </summary>
	public unsafe TimeCode Clone ()
	{
		return new TimeCode (value);
	}

	/// <summary>
	/// The label in the form the format shows: "00:00:00:00", "00:00:00;00" (drop frame) or
	/// "00:00:00.00" (fractional seconds: the frames as hundredths of a second).
	/// </summary>
	public string ToString (string format)
	{
		int last = format [8] == '.' ? Frames * 100 / Modulus : Frames;
		return string.Format ("{0:00}{4}{1:00}{5}{2:00}{6}{3:00}", Hours, Minutes, Seconds, last, format [2], format [5], format [8]);
	}

	/// <summary>
	/// Sets the timecode from an absolute frame count, so TotalFrames afterwards reflects frames
	/// rather than the old position plus frames.
	/// </summary>
	public unsafe void FromFrames (int frames)
	{
		Module1.Managed_TimeCodeFromFrames (value, frames);
	}

	public unsafe void AddFrames (int frames)
	{
		Module1.Managed_TimeCodeAddFrames (value, frames);
	}

	public unsafe void AddSeconds (int seconds)
	{
		Module1.Managed_TimeCodeAddSeconds (value, seconds);
	}

	public static unsafe TimeCode operator + (TimeCode lhs, TimeCode rhs)
	{
		// The result is built from the left operand's handle and then set from the summed count.
		// For example, 100 frames plus 50 frames sets it from 150. The sum is plain int addition.
		TimeCode tc = new TimeCode (lhs.value);
		int lhsTotalFrames = Module1.Managed_TimeCodeGetTotalFrames (lhs.value);
		int rhsTotalFrames = Module1.Managed_TimeCodeGetTotalFrames (rhs.value);
		int totalFrames = lhsTotalFrames + rhsTotalFrames;
		Module1.Managed_TimeCodeFromFrames (tc.value, totalFrames);
		return tc;
	}

	public static unsafe TimeCode operator - (TimeCode lhs, TimeCode rhs)
	{
		TimeCode tc = new TimeCode (lhs.value);
		// The difference is negative when rhs holds more frames. For example, 50 minus 100 gives
		// -50, which is passed straight to FromFrames.
		int totalFrames = Module1.Managed_TimeCodeGetTotalFrames (lhs.value) - Module1.Managed_TimeCodeGetTotalFrames (rhs.value);
		Module1.Managed_TimeCodeFromFrames (tc.value, totalFrames);
		return tc;
	}

	public static unsafe bool operator > (TimeCode lhs, TimeCode rhs)
	{
		// The comparisons look only at the two total frame counts. Frame rate and the drop-frame
		// flag are not consulted.
		return ((Module1.Managed_TimeCodeGetTotalFrames (lhs.value)) > (Module1.Managed_TimeCodeGetTotalFrames (rhs.value)));
	}

	public static unsafe bool operator < (TimeCode lhs, TimeCode rhs)
	{
		return ((Module1.Managed_TimeCodeGetTotalFrames (lhs.value)) < (Module1.Managed_TimeCodeGetTotalFrames (rhs.value)));
	}

	public static unsafe bool operator >= (TimeCode lhs, TimeCode rhs)
	{
		return ((Module1.Managed_TimeCodeGetTotalFrames (lhs.value)) >= (Module1.Managed_TimeCodeGetTotalFrames (rhs.value)));
	}

	public static unsafe bool operator <= (TimeCode lhs, TimeCode rhs)
	{
		return ((Module1.Managed_TimeCodeGetTotalFrames (lhs.value)) <= (Module1.Managed_TimeCodeGetTotalFrames (rhs.value)));
	}

	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose (bool dtor)
	{
		// The true path runs DisposeValue and then base.Dispose(true) in a finally block, so base
		// cleanup happens even if the local step throws. The false path skips local cleanup.
		if (dtor) {
			try {
				DisposeValue ();
			}
			finally {
				base.Dispose (true);
			}
		}
		else {
			base.Dispose (false);
		}
	}
}
}
