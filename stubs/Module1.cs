/*
 * Stand-in for the native Dib engine: the Module1 entry points that the managed wrappers call for
 * results, object references and timecode arithmetic. The timecode lives in the 48 bytes
 * that TimeCodeHandle allocates: frame rate, modulus (nominal frames a second), drop flag and the
 * position as a total frame count; drop-frame timecode leaves out the first frame numbers of each
 * minute but every tenth (two at 29.97, four at 59.94).
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Obratia.Dib;
using Obratia.Dib.Managed;

partial class Module1
{
	[StructLayout(LayoutKind.Sequential)]
	struct TimeCodeState
	{
		public double Rate;
		public int Modulus;
		public int Drop;
		public int TotalFrames;
	}

	/// <summary>
	/// The message of a result code: its name in words, for example "not supported".
	/// </summary>
	internal static unsafe char* ResultCode_GetMessage(int code)
	{
		string name = Enum.GetName(typeof(ResultCode), code);
		return NativeMethods.ConstantChars(name == null ? "unknown result " + code : name.ToLowerInvariant().Replace('_', ' '));
	}

	/// <summary>
	/// Errors are negative.
	/// </summary>
	internal static bool ResultCode_Failed(int code)
	{
		return code < 0;
	}

	internal static bool ResultCode_Succeeded(int code)
	{
		return code >= 0;
	}

	internal static unsafe void CObject_AddRef(CObject* @object)
	{
		NativeMethods.AddReference(@object);
	}

	internal static unsafe void ihy(CObject* @object)
	{
		NativeMethods.Release(@object);
	}

	internal static unsafe uint CObject_GetType(CObject* @object)
	{
		return NativeMethods.ObjectType(@object);
	}

	internal static unsafe void Managed_TimeCodeCreate(CTimeCode* timeCode, double rate, bool drop)
	{
		TimeCodeState* state = (TimeCodeState*)timeCode;
		state->Rate = rate;
		state->Modulus = (int)Math.Round(rate);
		state->Drop = drop ? 1 : 0;
		state->TotalFrames = 0;
	}

	internal static unsafe void Managed_TimeCodeCreate(CTimeCode* timeCode, long scale, long duration, int modulus, bool drop)
	{
		TimeCodeState* state = (TimeCodeState*)timeCode;
		state->Rate = (double)scale / duration;
		state->Modulus = modulus;
		state->Drop = drop ? 1 : 0;
		state->TotalFrames = 0;
	}

	internal static unsafe double Managed_TimeCodeGetRate(CTimeCode* timeCode)
	{
		return ((TimeCodeState*)timeCode)->Rate;
	}

	internal static unsafe int Managed_TimeCodeGetModulus(CTimeCode* timeCode)
	{
		return ((TimeCodeState*)timeCode)->Modulus;
	}

	internal static unsafe bool Managed_TimeCodeIsDropFrame(CTimeCode* timeCode)
	{
		return ((TimeCodeState*)timeCode)->Drop != 0;
	}

	internal static unsafe byte Managed_TimeCodeGetHours(CTimeCode* timeCode)
	{
		return (byte)(TimeCodeLabelFrames(timeCode) / ((long)((TimeCodeState*)timeCode)->Modulus * 3600) % 24);
	}

	internal static unsafe byte Managed_TimeCodeGetMinutes(CTimeCode* timeCode)
	{
		return (byte)(TimeCodeLabelFrames(timeCode) / (((TimeCodeState*)timeCode)->Modulus * 60) % 60);
	}

	internal static unsafe byte Managed_TimeCodeGetSeconds(CTimeCode* timeCode)
	{
		return (byte)(TimeCodeLabelFrames(timeCode) / ((TimeCodeState*)timeCode)->Modulus % 60);
	}

	internal static unsafe byte Managed_TimeCodeGetFrames(CTimeCode* timeCode)
	{
		return (byte)(TimeCodeLabelFrames(timeCode) % ((TimeCodeState*)timeCode)->Modulus);
	}

	internal static unsafe int Managed_TimeCodeGetTotalFrames(CTimeCode* timeCode)
	{
		return ((TimeCodeState*)timeCode)->TotalFrames;
	}

	internal static unsafe void Managed_TimeCodeFromFrames(CTimeCode* timeCode, int frames)
	{
		((TimeCodeState*)timeCode)->TotalFrames = frames;
	}

	internal static unsafe void Managed_TimeCodeAddFrames(CTimeCode* timeCode, int frames)
	{
		((TimeCodeState*)timeCode)->TotalFrames += frames;
	}

	internal static unsafe void Managed_TimeCodeAddSeconds(CTimeCode* timeCode, int seconds)
	{
		TimeCodeState* state = (TimeCodeState*)timeCode;
		state->TotalFrames += seconds * state->Modulus;
	}

	/// <summary>
	/// Sets the position from a label; a drop-frame label counts the frame numbers it skips.
	/// </summary>
	internal static unsafe void Managed_TimeCodeFromTime(CTimeCode* timeCode, int hours, int minutes, int seconds, int frames)
	{
		TimeCodeState* state = (TimeCodeState*)timeCode;
		int totalMinutes = hours * 60 + minutes;
		state->TotalFrames = (totalMinutes * 60 + seconds) * state->Modulus + frames
			- TimeCodeDroppedFrames(state) * (totalMinutes - totalMinutes / 10);
	}

	static unsafe int TimeCodeDroppedFrames(TimeCodeState* state)
	{
		return state->Drop != 0 ? (int)Math.Round(state->Rate * 0.066666) : 0;
	}

	/// <summary>
	/// The position as the frame number that the label shows, within one day: the total frame count
	/// with the skipped drop-frame numbers added back.
	/// </summary>
	static unsafe long TimeCodeLabelFrames(CTimeCode* timeCode)
	{
		TimeCodeState* state = (TimeCodeState*)timeCode;
		long dropped = TimeCodeDroppedFrames(state);
		long perMinute = state->Modulus * 60L - dropped;
		long perTenMinutes = perMinute * 10 + dropped;
		long perDay = perTenMinutes * 144;
		long frames = (state->TotalFrames % perDay + perDay) % perDay;
		long remainder = frames % perTenMinutes;
		frames += dropped * 9 * (frames / perTenMinutes);
		if (remainder > dropped)
		{
			frames += dropped * ((remainder - dropped) / perMinute);
		}
		return frames;
	}
}
