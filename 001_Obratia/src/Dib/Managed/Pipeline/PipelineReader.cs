/*
 * Managed wrapper for a native reader pointer. It adds no members of its own and forwards disposal
 * to its base class inside a finally block.
 */
namespace Obratia.Dib.Managed.Pipeline
{
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;
	using System.Security;
	using System.Security.Permissions;

	public class PipelineReader : PipelineReaderBase
	{
		public unsafe PipelineReader(CPipelineReader* @object) : base(@object)
		{
		}

		//
		// Destructor and IDispose
		//

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Derived cleanup goes in the empty try; base.Dispose(true) in the finally runs even
			// if that cleanup throws.
			if (disposing)
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			else
				base.Dispose(false);
		}
	}
}
