/*
 * Exposes a native CByteArray's data as an IntPtr, with the pointer taken from the constructor and
 * cleanup left to the base class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed
{
	public class ByteArray : h
	{
		internal unsafe ByteArray(CByteArray* @object) : base(@object)
		{
		}

		private void Destroy()
		{
		}

		public unsafe IntPtr Data
		{
			get
			{
				// IntPtr.Zero comes back when no native array is held, so callers must check for
				// zero before reading.
				IntPtr zero = IntPtr.Zero;
				CByteArray* cByteArrayPtr = this.@object;
				if (cByteArrayPtr != null)
				{
					IntPtr intPtr = new IntPtr((void*)Module1.mag(cByteArrayPtr));
					zero = intPtr;
				}
				return zero;
			}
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
