/*
 * Declares callbacks that a caller subclasses to supply file paths, file names and System.IO
 * streams for named entries, with separate stream callbacks for a writer and a reader.
 */
namespace Obratia.Dib.Managed.Container
{
    using Obratia.Dib.Managed;
    using Obratia.Dib.Managed.IO;

    public abstract class ExternalContainerContext
    {
        public abstract string GetFilePath(string name);

        public abstract string GetFileName(string path);
        
        public abstract Result OpenStream(ContainerWriter writer, string name, ref System.IO.Stream stream);

        public abstract Result OpenStream(ContainerReader reader, string name, ref System.IO.Stream stream);

        public ExternalContainerContext()
        {
        }
    }
}
