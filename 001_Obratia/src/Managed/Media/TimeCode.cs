/*
 * Wraps a native timecode value that is set up either from a frame rate or from scale, duration
 * and modulus, each with a drop-frame flag, and can then be filled from a frame count or from
 * text. Its getters each read one field through a separate Module1 call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Media
{
	public class TimeCode : bq
	{
		public unsafe TimeCode(double rate, [MarshalAs(UnmanagedType.U1)] bool drop)
		{
			bool flag = false;
			try
			{
				Module1.mdf(this.value, rate, drop);
				flag = true;
			}
			finally
			{
				// If mdf throws, base.Dispose(true) runs before the exception leaves the
				// constructor, so the partly built object is disposed instead of being left to the
				// caller.
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe TimeCode(long scale, long duration, int modulus, [MarshalAs(UnmanagedType.U1)] bool drop)
		{
			bool flag = false;
			try
			{
				Module1.mdf(this.value, scale, duration, modulus, drop);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public TimeCode()
		{
		}

		private void Destroy()
		{
		}

		public unsafe double FrameRate
		{
			get
			{
				return Module1.mdg(this.value);
			}
		}

		public unsafe int Modulus
		{
			get
			{
				return Module1.mdh(this.value);
			}
		}

		public unsafe bool IsDropFrame
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.mdi(this.value);
			}
		}

		public unsafe byte Hours
		{
			get
			{
				return Module1.mdj(this.value);
			}
		}

		public unsafe byte Minutes
		{
			get
			{
				return Module1.mdk(this.value);
			}
		}

		public unsafe byte Seconds
		{
			get
			{
				return Module1.mdl(this.value);
			}
		}

		public unsafe byte Frames
		{
			get
			{
				return Module1.mdm(this.value);
			}
		}

		public unsafe int TotalFrames
		{
			get
			{
				return Module1.mdn(this.value);
			}
		}

		public unsafe void FromFrames(int frames)
		{
			Module1.mdo(this.value, frames);
		}

		public unsafe void FromString(string value, [MarshalAs(UnmanagedType.U1)] bool ignoreSeparators)
		{
			// The text becomes a String wrapper, its native pointer goes through mak, and the
			// result is passed to mdp together with the separator flag.
			CString* native = String.FromString(value).op_Implicit();
			Module1.mdp(this.value, Module1.mak(native), ignoreSeparators);
		}

		public unsafe void FromString(string value)
		{
			CString* native = String.FromString(value).op_Implicit();
			// Same as the overload above but without the ignoreSeparators argument, so mdp's own
			// handling of separators applies.
			Module1.mdp(this.value, Module1.mak(native));
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				if (disposing)
				{
					this.Destroy();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
