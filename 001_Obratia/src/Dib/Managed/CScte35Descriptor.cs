/*
 * Provides two thin base wrappers for native SCTE 35 objects, one for splice descriptors and one
 * for splice commands. Each hands its native pointer to BaseObject as a CObject pointer, so
 * BaseObject carries the shared disposal path, and also keeps the typed pointer for derived
 * classes. Neither wrapper frees anything itself; disposal only forwards to BaseObject.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed
{
	public class Scte35SpliceDescriptorWrapper : BaseObject
	{
		protected unsafe CScte35SpliceDescriptor* Descriptor;
		/// <summary>
		/// The cast to CObject lets BaseObject handle the object through its common base type,
		/// while Descriptor keeps the specific type.
		/// </summary>
		public unsafe Scte35SpliceDescriptorWrapper(CScte35SpliceDescriptor* @object) : base((CObject*)@object)
		{
			try
			{
				this.Descriptor = @object;
			}
			catch
			{
				// If storing the pointer throws, the base is disposed before rethrowing so the
				// half-built wrapper releases what BaseObject holds.
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe Scte35SpliceDescriptorWrapper()
		{
			try
			{
				// A wrapper built this way has no native descriptor; Descriptor stays null.
				this.Descriptor = null;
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
		/// Holds nothing of its own to release, so both paths only forward to BaseObject and the
		/// typed pointer is left as it was.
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

	/// <summary>
	/// SCTE 35 command
	/// </summary>
	public class Scte35SpliceCommandWrapper : BaseObject
	{
		protected unsafe CScte35SpliceCommand* Command;
		/// <summary>
		/// Same pattern as the descriptor wrapper: BaseObject receives the generic pointer and
		/// Command keeps the typed one, with the base disposed and the exception rethrown if the
		/// assignment fails.
		/// </summary>
		public unsafe Scte35SpliceCommandWrapper(CScte35SpliceCommand* @object) : base((CObject*)@object)
		{
			try
			{
				this.Command = @object;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		public unsafe Scte35SpliceCommandWrapper()
		{
			try
			{
				this.Command = null;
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
		/// Only forwards to BaseObject on both paths; Command is not cleared.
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
