/*
 * Owns one native Guid pointer, kept in the protected value field and exposed internally through
 * Value. Both Dispose paths call ReleaseValue, which passes a non-null pointer to Module1.delete
 * with 16 and then sets the field to null. A second Dispose therefore finds null and deletes
 * nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace Obratia.Dib.Managed
{

    public class NativeGuidHandle : IDisposable
    {

        internal unsafe Obratia.Dib.Guid* Value
        {
            get
            {
                return value;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool A_0 )
        {
            if ( A_0 )
            {
                ReleaseValue();
            }
            else
            {
                ReleaseValue();
            }
        }

		public void Dispose()
		{
		    Dispose( true );
		    System.GC.SuppressFinalize( this );
		}

		protected unsafe Obratia.Dib.Guid* value;

		private void DisposeManaged()
		{
		    ReleaseValue();
		}

		private unsafe void ReleaseValue()
		{
			Obratia.Dib.Guid* current = value;
			if ( current != null )
			{
				Module1.delete( current, 16 );
			}
			value = null;
		}
	}
}
