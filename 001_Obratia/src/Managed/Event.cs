/*
 * Wraps a native CEvent. Its Destroy is empty, so disposal only runs the base Dispose, which the
 * finally block reaches even if Destroy throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed
{
	public class Event : k
	{
		internal unsafe Event(CEvent* @object) : base(@object)
		{
		}

		private void Destroy()
		{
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
