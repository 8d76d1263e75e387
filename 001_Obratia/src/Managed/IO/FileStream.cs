/*
 * Declares the FileStream open modes, with values Read 0 through ReadAppend 4 in declaration
 * order.
 */
namespace Obratia.Managed.IO
{
	public class FileStream : co
	{
		public enum FileMode
		{
			Read,
			Write,
			ReadWrite,
			Append,
			ReadAppend
		}
	}
}
