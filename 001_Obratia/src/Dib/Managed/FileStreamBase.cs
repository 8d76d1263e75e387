namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Adds a typed file-stream pointer on top of the stream handle held by the base.
    /// </summary>
    public abstract class FileStreamBase : Obratia.Dib.Managed.IO.Stream
    {
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        protected unsafe CFileStream*    fileStreamHandle;

        /// <summary>
        /// Disposes of the object.
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether the object should perform all necessary finalization 
        /// including disposal of un-managed resources.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Clears only the typed copy; the native stream itself is left to the base
                    // class.
                    fileStreamHandle = null;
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
