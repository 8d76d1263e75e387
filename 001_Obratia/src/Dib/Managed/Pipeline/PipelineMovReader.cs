/*
 * Builds a native reader for a clip. It allocates raw native memory, constructs the reader in it
 * from the clip and the clip's container, and wraps the result in a managed PipelineMovReader.
 */
namespace Obratia.Dib.Managed.Pipeline
{
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.Versioning;
	using System.Security;
	using System.Security.Permissions;

	public partial class PipelineMovReader : PipelineReader
	{
		//
		// Public interface
		//

		public static unsafe PipelineMovReader Create(PipelineClip clip)
		{
			CPipelineClip* nativeClip = clip;
			// The container pointer returned for the clip is cast directly to the container type
			// that the reader constructor takes.
			CPipelineMovContainer* container = (CPipelineMovContainer*)NativeMethods.ClipGetContainer(nativeClip);
			// The native reader is built in this 176-byte native block, which the reader owns once
			// construction succeeds.
			CPipelineMovReader* memory = (CPipelineMovReader*)NativeMethods.OperatorNew(176);
			CPipelineMovReader* reader;
			bool constructed = false;

			try
			{
				// If the allocation returned null, no constructor runs and reader stays null.
				reader = memory != null ? NativeMethods.MovReaderConstruct(memory, container, nativeClip) : null;
				constructed = true;
			}
			finally
			{
				// If construction throws, constructed is still false, so the raw block is freed
				// before the exception propagates; after success the block is not freed here.
				if (!constructed)
					NativeMethods.OperatorDelete(memory);
			}

			return new PipelineMovReader(reader);
		}
	}
}
