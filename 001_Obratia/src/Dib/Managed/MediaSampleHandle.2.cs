/*
 * Wraps a native media sample. The pointer goes to BaseObject as CObject* and is also kept typed
 * in mediaSample. MediaSample's Time, Duration, Hint, Trim and HasDataReference pass that field to
 * native calls. The wrapper takes over the reference it is given, which is why MediaSample.Create
 * calls CObject_addRef before wrapping.
 */
namespace Obratia.Dib.Managed
{
    public class MediaSampleHandle : BaseObject
    {
        /// <summary>
        /// Pointer to the native object.
        /// </summary>
        protected unsafe CMediaSample* mediaSample;

        public unsafe MediaSampleHandle(CMediaSample* @object)
            : base((CObject*) @object)
        {
            bool dispose = true;

            try
            {
                // If this store threw, dispose would stay true and the finally would release the
                // partly built wrapper.
                this.mediaSample = @object;
                dispose = false;
            }
            finally
            {
                if (dispose)
                    Dispose(true);
            }
        }

        public unsafe MediaSampleHandle()
        {
            bool dispose = true;

            try
            {
                this.mediaSample = null;
                dispose = false;
            }
            finally
            {
                if (dispose)
                    Dispose(true);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    /*NOP*/;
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

        /// <summary>
        /// Returns the stored pointer without calling CObject_addRef.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public unsafe CMediaSample* op_Implicit()
        {
            return this.mediaSample;
        }
    }
}
