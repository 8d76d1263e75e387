/*
 * Declares ExternalPackageContext, whose abstract methods subclasses implement for path lookup,
 * name extraction and stream opening. Also declares PackageContext, which forwards reset and
 * advance calls for files to native code.
 */
using System.IO;
using Obratia.Dib;

namespace Obratia.Managed.Package
{
    public abstract class ExternalPackageContext
    {
        #region Public Methods

        public ExternalPackageContext()
        {
        }

        public abstract string GetFilePath(string name);

        public abstract string GetFileName(string path);

        /// <summary>
        /// The stream parameter is passed by ref, so an override can assign the opened Stream into
        /// the caller's variable. The outcome is returned separately as a Result.
        /// </summary>
        public abstract Result OpenStream(Package package, string name, ref Stream stream);

        #endregion
    }

    public class PackageContext : Media.PackageContext
    {
        #region Public Methods

        public unsafe PackageContext(CPackageContext* @object) : base(@object)
        {
        }

        public unsafe void ResetFiles()
        {
            CPackageContext_ResetFiles(@object);
        }

        public unsafe bool MoveNextFile()
        {
            return CPackageContext_MoveNextFile(@object);
        }

        #endregion
    }
}
