/*
 * Wraps an existing native CFileDescriptorStream pointer, which is passed straight to the base
 * constructor.
 */
using Obratia.Dib;

namespace Obratia.Managed.IO
{
	public class FileDescriptorStream : cp
	{
		public unsafe FileDescriptorStream(CFileDescriptorStream* @object) : base(@object)
		{
		}
	}
}
