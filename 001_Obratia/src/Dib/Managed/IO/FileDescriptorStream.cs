namespace Obratia.Dib.Managed.IO
{
    using Obratia.Dib.Managed;

    /// <summary>
    /// Hands the pointer to the base classes, which take over its lifetime.
    /// </summary>
    public class FileDescriptorStream : FileDescriptorStreamBase
    {
        /// <summary>
        /// Constructs an instance encapsulating the specified native object 
        /// </summary>
        /// <param name="object">The native object to encapsulate.</param>
        public unsafe FileDescriptorStream(CFileDescriptorStream* @object)
            : base(@object)
        {
        }
    }
}
