namespace Obratia.Dib.Managed
{
    using Obratia.Dib.Managed.IO;

    public class StreamBase : BaseObject
    {
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        protected unsafe CStream*    streamHandle;

        /// <summary>
        /// Constructs an instance encapsulating the specified native object 
        /// </summary>
        /// <param name="object">The native object to encapsulate.</param>
        public unsafe StreamBase(CStream* @object)
            : base((CObject*)(@object))
        {
            bool    success = false;

            try
            {
                // If storing the pointer fails, the base class is disposed so the reference it
                // took on the native object is released.
                this.streamHandle    = @object;

                success         = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Constructs an instance encapsulating a new empty native object 
        /// </summary>
        public unsafe StreamBase()
        {
            bool    success = false;

            try
            {
                {
                    // The empty form leaves the handle null, so op_Implicit returns null until a
                    // native stream is attached.
                    streamHandle = null;
                }

                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Disposes of the object.
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether the object should perform all necessary finalization 
        /// including disposal of un-managed resources.
        /// </param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // The stream pointer is not cleared here, so op_Implicit still returns it
                    // after disposal.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// This is the pointer that stream-based factories hand to native constructors.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe new CStream* op_Implicit()
        {
            return streamHandle;
        }
    }

    /// <summary>
    /// Adds a typed buffered-stream pointer on top of the stream handle held by the base.
    /// </summary>
    public abstract class BufferedStreamBase : Stream
    {
        /// <summary>
        /// The encapsulated native object
        /// </summary>
        protected unsafe CBufferedStream*    @object;

        /// <summary>
        /// Keeps the typed pointer and hands the same pointer to the stream base, which owns it.
        /// </summary>
        protected unsafe BufferedStreamBase(CBufferedStream* @object)
            : base((CStream*)@object)
        {
            this.@object = @object;
        }

        protected BufferedStreamBase()
        {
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
            if (disposing)
            {
                try
                {
                    // Clears only the typed copy; the base stream handle is left to the base
                    // class.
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
