/*
 * Defines abstract hooks that map names to paths and open System.IO streams for a container writer
 * or reader, with each open returning a Result.
 */
using Obratia.Dib;
using Obratia.Managed.Media;

namespace Obratia.Managed.Container
{
	public abstract class ExternalContainerContext
	{
		public abstract string GetFilePath(string name);

		public abstract string GetFileName(string path);

		public abstract Result OpenStream(ContainerWriter writer, string name, ref System.IO.Stream stream);

		public abstract Result OpenStream(ContainerReader reader, string name, ref System.IO.Stream stream);
	}
}
