/*
 * Reads the time, hint flags, trim and data-reference state of the native sample held in mvi.
 * Clone returns null at this level, and the audio, subtitle and video samples override it.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public class MediaSample : bv, System.ICloneable
	{
		public virtual object Clone()
		{
			return null;
		}

		public unsafe long Time
		{
			get
			{
				return Module1.mfz(this.mvi);
			}
		}

		public unsafe HintType Hint
		{
			get
			{
				return (HintType)Module1.mfx(this.mvi);
			}
		}

		public unsafe int Trim
		{
			get
			{
				return Module1.mgb(this.mvi);
			}
			set
			{
				Module1.mgc(this.mvi, value);
			}
		}

		public unsafe bool HasDataReference
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.mgd(this.mvi);
			}
		}

		/// <summary>
		/// These are bit flags that combine with OR. Exclude is the top bit, 0x80000000, written as
		/// int.MinValue.
		/// </summary>
		[Flags]
		public enum HintType
		{
			KeyFrameAligned = 0x1,
			Discontinuity = 0x2,
			Hold = 0x4,
			Reuse = 0x8,
			ClearCaptions = 0x10,
			Exclude = -2147483648,
			Splice = 0x40000000
		}
	}
}
