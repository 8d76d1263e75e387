/*
 * Wraps a native string. NativeString stores the typed pointer and hands it to BaseObject, and
 * String converts between native and managed text. Convert and ToString copy the native characters
 * into a new managed string, returning null for a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{

	public class NativeString
	: BaseObject
	{
		protected unsafe MC::CString* @object;

		public unsafe NativeString (MC::CString* @object) : base ((MC::CObject*) @object)
		{
			// The flag becomes true only after the pointer is stored; if storing it threw, the
			// finally disposes the base.
			bool createdNativeObjetct = false;
			try
			{
				this.@object = @object;
				createdNativeObjetct = true;
			}
			finally
			{
				if (!createdNativeObjetct)
				{
					base.Dispose (true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
			{
				base.Dispose (false);
			}
		}

		public unsafe MC::CString* op_Implicit ()
		{
			return @object;
		}
	}

	public partial class String
	: NativeString
	{

		internal static unsafe string Convert (MC::CString* native)
		{
			return native == null ? null : new string (native->GetChars());
		}

		public static unsafe String FromString( string value )
		{
			// Uses the Convert overload that takes a managed string to get the native pointer that
			// the new wrapper then holds.
			return new String ( Convert( value ) );
		}

		internal unsafe String (MC::CString* @object) : base (@object)
		{
		}


		public override unsafe string ToString ()
		{
			return @object == null ? null : new string (@object->GetChars());
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
			{
				base.Dispose (false);
			}
		}
	}
}
