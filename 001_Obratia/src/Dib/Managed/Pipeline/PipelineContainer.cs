/*
 * Abstract base for pipeline container wrappers: it forwards disposal to its own base class and
 * requires each concrete container to give a display Name.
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

	using Obratia.Dib.Managed.Media;

	public abstract class PipelineContainer : PipelineContainerBase
	{
		protected unsafe PipelineContainer(CPipelineContainer* @object) : base(@object)
		{
		}

		//
		// Destructor and IDispose
		//

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Derived cleanup belongs in the empty try, so that base.Dispose(true) in the finally
			// still runs if that cleanup throws.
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

		//
		// Public interface
		//

		public abstract string Name
					{
			// Name is abstract, so a concrete container will not compile until it supplies this
			// getter.
			get;
		}
	}
}
