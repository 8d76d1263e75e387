/*
 * Wraps a native CMetadata pointer so managed code can hold it and pass it back to native calls.
 * The base receives the same pointer as a CObject*, and all release work happens in the base
 * Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Obratia.Dib.Winterop;

using static Obratia.Dib.Winterop.ObratiaDIB;

using ObratiaAVC.Managed;

namespace Obratia.Dib.Managed
{
	public class MetadataHandle : BaseObject
	{
		protected unsafe CMetadata* @object;

		public unsafe MetadataHandle(CMetadata* @object) : base((CObject*)@object)
		{
			bool disposing = false;
			try
			{
				this.@object = @object;
				// Marks success; if the assignment threw, the finally disposes the base so the
				// half-built wrapper releases what it took.
				disposing = true;
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		public unsafe MetadataHandle()
		{
			bool disposing = false;
			try
			{
				this.@object = null;
				disposing = true;
			}
			finally
			{
				if (!disposing)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			else
			{
				base.Dispose(disposing: false);
			}
		}

		public unsafe CMetadata* op_Implicit()
		{
			return @object;
		}
	}
}
