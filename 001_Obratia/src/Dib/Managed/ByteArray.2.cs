/*
 * Wraps a native byte array so managed code can read its length, its raw data address or a managed
 * copy of its bytes. Each accessor checks the held pointer first, so a wrapper holding no native
 * object reports 0, IntPtr.Zero or null instead of dereferencing it.
 */
using System;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;
namespace Obratia.Dib.Managed
{
	public partial class ByteArray
	: ByteArrayObject
	{

		internal static unsafe byte[] Convert (MC::CByteArray* native)
		{
			// A null native pointer maps to a null array rather than an empty one.
			return native == null ? null : Convert (native->Data(), native->Length());
		}

		internal unsafe ByteArray (MC::CByteArray* @object) : base (@object)
		{
		}

		public unsafe int Length
		{
			get
			{
				int	length	= 0;

				if (@object != null)
					{
					length	= (int) @object->Length();
					}
				return length;
			}
		}
		
		public unsafe IntPtr Data
		{
			get
			{
				IntPtr	ptr	= IntPtr.Zero;

				if (@object != null)
					{
					IntPtr	intPtr	= new IntPtr (@object->Data());
					ptr = intPtr;
					}

				return ptr;
			}
		}

		public unsafe byte[] ToByteArray ()
		{
			return @object == null ? null : Convert (@object->Data(), @object->Length());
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
