/*
 * Converts the held value through Convert and, like the other wrappers, leaves disposal to the
 * base class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed
{
	public partial class Guid : g
	{
		private void Destroy()
		{
		}

		/// <summary>
		/// The result comes back boxed as ValueType, so callers must cast it before use.
		/// </summary>
		public unsafe ValueType ToGuid()
		{
			return Convert(this.value);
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
