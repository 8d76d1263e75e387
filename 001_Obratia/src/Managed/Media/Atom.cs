/*
 * Disposal adds nothing here: the disposing branch is empty and the finally block forwards to the
 * base Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Managed.Media
{
	public class Atom : br
	{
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
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
