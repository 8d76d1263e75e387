/*
 * Moves text between native CString objects and .NET strings. Convert and ToString copy the text
 * out through lzp, while FromString wraps the native string produced by Convert from managed text.
 * Disposal is left to the base class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed
{
	public partial class String : j
	{
		internal unsafe static string Convert(CString* native)
		{
			string text;
			// A null pointer maps to null rather than an empty string, so callers can tell an
			// absent string from an empty one.
			if (native == null)
			{
				text = null;
			}
			else
			{
				string text2 = new string(Module1.lzp(native));
				text = text2;
			}
			return text;
		}

		public static unsafe String FromString(string value)
		{
			return new String(String.Convert(value));
		}

		internal unsafe String(CString* @object) : base(@object)
		{
		}

		private void Destroy()
		{
		}

		public override unsafe string ToString()
		{
			// Reads the held pointer the same way Convert does, so a wrapper with no native string
			// prints as null.
			CString* cStringPtr = this.@object;
			string text;
			if (cStringPtr == null)
			{
				text = null;
			}
			else
			{
				string text2 = new string(Module1.lzp(cStringPtr));
				text = text2;
			}
			return text;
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
