/*
 * Keeps a typed pointer to a native SCTE 104 operation next to the generic CObject pointer given
 * to BaseObject, which carries the shared disposal path.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed
{
	/// <summary>
	/// Wrapper for a native SCTE 104 operation.
	/// </summary>
	public class Scte104OperationWrapper : BaseObject
	{
		protected unsafe CScte104Operation* Operation;
		public unsafe Scte104OperationWrapper(CScte104Operation* @object) : base((CObject*)@object)
		{
			try
			{
				this.Operation = @object;
			}
			catch
			{
				// If storing the pointer throws, the base is disposed before rethrowing so the
				// half-built wrapper releases what BaseObject holds.
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe Scte104OperationWrapper()
		{
			try
			{
				this.Operation = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		private void Cleanup()
		{
		}
	
		/// <summary>
		/// Holds nothing of its own to free, so both paths only forward to BaseObject and Operation
		/// is left unchanged.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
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
	}
}
