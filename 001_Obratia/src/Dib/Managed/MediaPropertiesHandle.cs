/*
 * Wraps a native CMediaPropertiesExtension pointer in the same way as the metadata handle. The
 * base gets the pointer as a CObject* and does all of the releasing, while a typed copy is kept so
 * it can be returned to native code.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;




namespace Obratia.Dib.Managed
{
	public class MediaPropertiesHandle : BaseObject
	{
		protected unsafe CMediaPropertiesExtension* mediaProperties;

		public unsafe MediaPropertiesHandle(CMediaPropertiesExtension* @object) : base((CObject*)@object)
		{
			bool disposing = false;
			try
			{
				mediaProperties = @object;
				disposing = true;
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe MediaPropertiesHandle()
		{
			bool disposing = false;
			try
			{
				mediaProperties = null;
				disposing = true;
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// This class has no cleanup of its own: the typed pointer stays set, and release
				// is left to the base with the same disposing flag.
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		public unsafe CMediaPropertiesExtension* op_Implicit()
		{
			return mediaProperties;
		}
	}
}
