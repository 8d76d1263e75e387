/*
 * Supplies a managed file stream type and a nested FileMode enumeration. Its base keeps a
 * CFileStream handle, which Dispose(true) nulls before the IO.Stream base disposes.
 */
namespace Obratia.Dib.Managed
{
    using ManagedInternal.IO;

    public abstract class NativeFileStreamBase : global::Obratia.Dib.Managed.IO.Stream
    {
        protected unsafe CFileStream* FileStreamHandle;

        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    FileStreamHandle = (CFileStream*) 0;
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

namespace Obratia.Dib.Managed.IO
{
    public class FileStream : global::Obratia.Dib.Managed.NativeFileStreamBase
    {
        public FileStream() : base()
        {
        }

        /// <summary>
        /// Because it is nested here, this enum is distinct from System.IO.FileMode. Its members
        /// carry explicit values 0 to 4.
        /// </summary>
        public enum FileMode
        {
            Read = 0,

            Write = 1,

            ReadWrite = 2,

            Append = 3,

            ReadAppend = 4
        }
    }
}
