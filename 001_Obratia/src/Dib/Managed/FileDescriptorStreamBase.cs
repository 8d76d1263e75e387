namespace Obratia.Dib.Managed
{
    public abstract partial class FileDescriptorStreamBase : Obratia.Dib.Managed.IO.FileStream
    {
        #pragma warning disable 108, 109
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        protected new unsafe CFileDescriptorStream*    @object;

        #pragma warning restore

        /// <summary>
        /// Stores the pointer only in this class's own field; the file-stream layers run their
        /// parameterless constructors.
        /// </summary>
        protected unsafe FileDescriptorStreamBase(CFileDescriptorStream* @object)
        {
            this.@object = @object;
        }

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
            // Hides the inherited pointer with one of the descriptor-stream type; both point at
            // the same native object.
            if (disposing)
            {
                try
                {
                    // Clears only this typed copy before the file-stream layers run their own
                    // cleanup.
                    @object = null;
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
