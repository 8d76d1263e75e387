namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Managed wrapper objects for Audio Sample
    /// </summary>
    public abstract class AudioSampleBase : Obratia.Dib.Managed.Media.MediaSample
    {
        /// <summary>
        /// A pointer to a native object
        /// </summary>
        protected unsafe CAudioSample* @object;

        protected AudioSampleBase()
        {
        }

        protected unsafe AudioSampleBase(CAudioSample* @object) : base((CMediaSample*)@object)
        {
            this.@object = @object;
        }

        /// <summary>
        /// Creates a new managed wrapper given a native audio sample.
        /// </summary>
        /// <param name="nativeObject">Native audio sample object.</param>
        /// <returns>A new managed audio sample.</returns>
        public static unsafe Obratia.Dib.Managed.Media.AudioSample WrapAudioSample(CAudioSample* nativeObject)
        {
            if (nativeObject == null)
                return null;
            // The wrapper is incremented once, adding its own reference, so callers keep theirs.
            return ((Obratia.Dib.Managed.Media.AudioSample) (object) ((BaseObject) new Obratia.Dib.Managed.Media.AudioSample(nativeObject)).op_Increment(0));
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Clears only the typed pointer; the base disposal chain handles the rest.
                    this.@object = null;
                }
                finally
                {
                    // Always dispose
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe CAudioSample* op_Implicit()
        {
            // Borrowed pointer with no reference added.
            return this.@object;
        }

        public unsafe CAudioSample* ToObject()
        {
            // Adds a reference for the caller, who must release it; a null pointer is returned as
            // is.
            if (this.@object != null)
                NativeMethods.CObject_addRef((CObject*)this.@object);
            return this.@object;
        }
    }
}
