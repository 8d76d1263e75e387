/*
 * Extends NativeGuidHandle: ToGuid passes the held native pointer to Convert and returns the
 * outcome as a ValueType. Dispose(true) runs an empty managed step, then the base release inside
 * finally.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace Obratia.Dib.Managed
{
	public partial class Guid : Obratia.Dib.Managed.NativeGuidHandle
	{
		public unsafe System.ValueType ToGuid()
		{
			return Convert( value );
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool A_0 )
		{
			if ( A_0 )
			{
				try
				{
					DisposeManaged();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}

		private void DisposeManaged()
		{
		}


	}
}
