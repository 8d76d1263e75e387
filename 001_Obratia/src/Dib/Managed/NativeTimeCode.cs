/*
 * Owns a native time code directly rather than through BaseObject. The constructor creates it,
 * Value exposes the raw pointer inside the assembly, and Dispose deletes it and clears the field.
 * After that, a second Dispose does nothing and Value reads null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
	unsafe public class NativeTimeCode : IDisposable
	{
		protected MC::CTimeCode* value;

		unsafe private void DeleteNative ()
		{
			MC::CTimeCode* native = this.value;
			if (native != null)
				TimeCodeExports.Delete (native);

			this.value = null;
		}

		internal unsafe MC::CTimeCode* Value
		{
			get
			{
				return this.value;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs (UnmanagedType.I1)] bool disposing)
		{
			this.DeleteNative ();
		}

		public void Dispose ()
		{
			this.Dispose (true);
			GC.SuppressFinalize (this);
		}

		unsafe public NativeTimeCode ()
		{
			MC::CTimeCode* native_value = TimeCodeExports.Create ();
			this.value = native_value;
			
		}
	}
}
