/*
 * Wraps an existing native file-descriptor stream pointer. The constructor runs the parameterless
 * FileStream chain and then stores the pointer only in this class's @object, which Dispose(true)
 * clears before the FileStream disposal runs.
 */
namespace Obratia.Dib.Managed
{
    using ManagedInternal.IO;

    public abstract class NativeFileDescriptorStreamBase : global::Obratia.Dib.Managed.IO.FileStream
    {
        protected unsafe CFileDescriptorStream* @object;

        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    @object = (CFileDescriptorStream*) 0;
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
    using ManagedInternal.IO;
    
    public class FileDescriptorStream : global::Obratia.Dib.Managed.NativeFileDescriptorStreamBase
    {
        /// <summary>
        /// Accepts the pointer as given, including null; nothing is validated.
        /// </summary>
        public unsafe FileDescriptorStream(CFileDescriptorStream* @object) : base()
        {
            this.@object = @object;
        }
    }
}
