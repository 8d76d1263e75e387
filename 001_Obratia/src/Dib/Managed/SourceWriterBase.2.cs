/*
 * Base class for native source writers; it keeps the writer pointer beside the source pointer
 * given to Source.Source and clears it on explicit disposal.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ms = System.Runtime.InteropServices.Marshal;

namespace Obratia.Dib.Managed
{
	public abstract class SourceWriterBase : Source.Source
	{
		// Fields
		protected unsafe CSourceWriter* @object;

		public SourceWriterBase()
		{
		}

		public unsafe SourceWriterBase(CSourceWriter* @object) : base((CSource*)@object)
		{
			this.@object = @object;
		}

		// Methods
		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// On explicit disposal the writer pointer is dropped first, and the finally still
			// disposes the base if that throws. The finalizer path skips the clearing.
			if (disposing)
			{
				try
				{
					@object = null;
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
