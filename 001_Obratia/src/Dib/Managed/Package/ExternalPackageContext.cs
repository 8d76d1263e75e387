/*
 * Abstract host hooks for a package: mapping a name to a file path, a path to a file name, and
 * opening a named stream.
 */
using System.IO;
using Obratia.Dib.Managed.Package;
using Obratia.Dib.Managed.Media;

namespace Obratia.Dib.Managed.Package {
    public abstract class ExternalPackageContext {

        public abstract string GetFilePath(string name);
        public abstract string GetFileName(string path);
        public abstract Result OpenStream(Obratia.Dib.Managed.Package.Package package, string name, ref Stream stream);
    }
}
