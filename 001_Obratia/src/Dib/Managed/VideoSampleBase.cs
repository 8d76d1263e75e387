namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Managed wrapper objects for Video Sample
    /// </summary>
    public abstract class VideoSampleBase : Obratia.Dib.Managed.Media.MediaSample
    {
        /// <summary>
        /// A pointer to a native object
        /// </summary>
        protected unsafe CVideoSample* @object;

        protected VideoSampleBase()
        {
        }

        protected unsafe VideoSampleBase(CVideoSample* @object) : base((CMediaSample*)@object)
        {
            this.@object = @object;
        }

        /// <summary>
        /// Creates a new managed wrapper given a native video sample.
        /// </summary>
        /// <param name="nativeObject">Native video sample object.</param>
        /// <returns>A new managed video sample.</returns>
        public static unsafe Obratia.Dib.Managed.Media.VideoSample WrapVideoSample(CVideoSample* nativeObject)
        {
            if (nativeObject == null)
                return null;
            // The wrapper is incremented once, adding its own reference, so callers keep theirs.
            return ((Obratia.Dib.Managed.Media.VideoSample) (object) ((BaseObject) new Obratia.Dib.Managed.Media.VideoSample(nativeObject)).op_Increment(0));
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
        public unsafe CVideoSample* op_Implicit()
        {
            // Borrowed pointer with no reference added.
            return this.@object;
        }

        public unsafe CVideoSample* ToObject()
        {
            // Adds a reference for the caller, who must release it; a null pointer is returned as
            // is.
            if (this.@object != null)
                NativeMethods.CObject_addRef((CObject*)this.@object);
            return this.@object;
        }
    }
}
