/*
 * Wraps a native CByteArray pointer: the base class gets it as a CObject*, and the @object field
 * keeps it typed. Disposal runs the empty managed step first, then base disposal in a finally
 * block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed
{
    public class ByteArrayObject : BaseObject
    {
		public unsafe ByteArrayObject( CByteArray* @object ) : base( (CObject*) @object )
		{
			this.@object = @object;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool A_0 )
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

        protected unsafe CByteArray* @object;
    }
}
