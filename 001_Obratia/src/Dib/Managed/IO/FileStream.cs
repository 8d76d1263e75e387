namespace Obratia.Dib.Managed.IO
{
    using Obratia.Dib.Managed;
    
    public class FileStream : FileStreamBase
    {
        /// <summary>
        /// Constructs an empty instance
        /// </summary>
        public FileStream()
        {
        }

        /// <summary>
        /// The modes a file can be opened in
        /// </summary>
        public enum FileMode : int
        {
            /// <summary>
            /// The numeric values are passed to the engine as they stand, so they must not be
            /// renumbered.
            /// </summary>
            Read        = 0,
            Write       = 1,
            ReadWrite   = 2,
            Append      = 3,
            ReadAppend  = 4,
        }
    }
}
