/*
 * Stand-in for the native desktop layer: the Win32 and C runtime calls of the desktop glue in
 * 002_Obratia/src/Module1*.cs, handed on to the framework where it has the same thing (memory
 * moves and copies, searches, time, character classes, GUIDs, COM memory, variants and HRESULT
 * errors). A window, a GDI object or a C runtime FILE has no counterpart here: window calls do
 * nothing, GetObjectW reads nothing (0), the FILE calls answer EOF (-1). Whether Windows is
 * genuine is not asked: the answer is false.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	const int EINVAL = 22;

	// The C runtime's time functions stop at the end of year 3000.
	const long MaxTime64 = 32535215999L;

	internal static void memmove(void* p0, void* p1, ulong p2) => Buffer.MemoryCopy(p1, p0, p2, p2);

	/// <summary>
	/// Copies count bytes to destination and returns the end of what was written.
	/// </summary>
	internal static byte* uki(byte* p0, ulong p1, byte* p2)
	{
		Buffer.MemoryCopy(p0, p2, p1, p1);
		return p2 + p1;
	}

	internal static tagRECT* CopyTagRectsByCount(tagRECT* p0, ulong p1, tagRECT* p2) => (tagRECT*)uki((byte*)p0, p1 * (ulong)sizeof(tagRECT), (byte*)p2);

	internal static byte* ukl(byte* p0, byte* p1, byte* p2) => uki(p0, (ulong)(p1 - p0), p2);

	internal static byte* ukn(byte* p0, byte* p1, byte* p2) => uki(p0, (ulong)(p1 - p0), p2);

	/// <summary>
	/// The first place in [first1, last1) where the count2 bytes at first2 occur, or last1.
	/// </summary>
	internal static void* __std_search_1(void* p0, void* p1, void* p2, ulong p3)
	{
		for (byte* start = (byte*)p0; (ulong)((byte*)p1 - start) >= p3; start++)
		{
			ulong i = 0;
			while (i < p3 && start[i] == ((byte*)p2)[i])
				i++;
			if (i == p3)
				return start;
		}
		return p1;
	}

	internal static int IsEqualGUID(_GUID* p0, _GUID* p1) => *(System.Guid*)p0 == *(System.Guid*)p1 ? 1 : 0;

	/// <summary>
	/// Letters and digits of the "C" locale.
	/// </summary>
	internal static int isalnum(sbyte p0) => p0 >= 0 && char.IsLetterOrDigit((char)p0) ? 1 : 0;

	internal static long _time64(long* p0)
	{
		long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
		if (p0 != null)
			*p0 = now;
		return now;
	}

	static DateTime LocalTime(long seconds) => new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();

	/// <summary>
	/// Fills the nine fields of a struct tm: seconds, minutes, hours, day of the month, month from
	/// 0, years since 1900, day of the week, day of the year from 0 and the daylight-saving flag.
	/// </summary>
	internal static int _localtime64_s(tm* p0, long* p1)
	{
		if (p0 == null || p1 == null || *p1 < 0 || *p1 > MaxTime64)
			return EINVAL;
		DateTime time = LocalTime(*p1);
		int* fields = (int*)p0;
		fields[0] = time.Second;
		fields[1] = time.Minute;
		fields[2] = time.Hour;
		fields[3] = time.Day;
		fields[4] = time.Month - 1;
		fields[5] = time.Year - 1900;
		fields[6] = (int)time.DayOfWeek;
		fields[7] = time.DayOfYear - 1;
		fields[8] = time.IsDaylightSavingTime() ? 1 : 0;
		return 0;
	}

	/// <summary>
	/// The local time as "Wed Jan 02 02:03:55 1980\n", 26 bytes with the terminator.
	/// </summary>
	internal static int _ctime64_s(sbyte* p0, ulong p1, long* p2)
	{
		if (p0 == null || p1 < 26 || p2 == null || *p2 < 0 || *p2 > MaxTime64)
			return EINVAL;
		string text = LocalTime(*p2).ToString("ddd MMM dd HH:mm:ss yyyy\n", System.Globalization.CultureInfo.InvariantCulture);
		for (int i = 0; i < text.Length; i++)
			p0[i] = (sbyte)text[i];
		p0[text.Length] = 0;
		return 0;
	}

	internal static void CoTaskMemFree(ulong p0) => Marshal.FreeCoTaskMem((IntPtr)(long)p0);

	internal static void VariantInit(tagVARIANT* p0) => *(ushort*)p0 = 0;

	internal static int VariantCopy(tagVARIANT* p0, tagVARIANT* p1)
	{
		Marshal.GetNativeVariantForObject(Marshal.GetObjectForNativeVariant((IntPtr)p1), (IntPtr)p0);
		return 0;
	}

	internal static void _com_issue_error(int p0) => throw new COMException(null, p0);

	internal static void MessageBeep(uint p0)
	{
		switch (p0)
		{
			case 0x10: System.Media.SystemSounds.Hand.Play(); break;
			case 0x20: System.Media.SystemSounds.Question.Play(); break;
			case 0x30: System.Media.SystemSounds.Exclamation.Play(); break;
			case 0x40: System.Media.SystemSounds.Asterisk.Play(); break;
			default: System.Media.SystemSounds.Beep.Play(); break;
		}
	}

	internal static long DefWindowProcW(HWND__* p0, uint p1, ulong p2, long p3) => 0;

	internal static void ShowWindow(ulong p0, int p1) { }

	internal static int GetObjectW(void* p0, int p1, void* p2) => 0;

	internal static int fgetc(_iobuf* p0) => -1;

	internal static int fputc(sbyte p0, _iobuf* p1) => -1;

	internal static int ungetc(byte p0, _iobuf* p1) => -1;

	internal static bool DesktopQueryGenuineWindows10() => false;
}
