/*
 * Adds a subtitle-typed native handle to MediaFilter. The pointer constructor passes the pointer,
 * cast, to the base and keeps it as SubtitleHandle, while the parameterless constructor leaves the
 * handle null. Disposal clears SubtitleHandle, then lets the base disposal run.
 */
using System.Runtime.InteropServices;
using static Obratia.Dib.NativeMethods;

namespace Obratia.Dib.Managed
{
    /// <summary>
    /// SubtitleFilterBase serves as the base class for all filters that process Subtitle samples.
    /// </summary>
    public abstract class SubtitleFilterBase : CodeBook.MediaFilter
    {
        /// <summary>
        /// Same address given, cast, to the base constructor, kept with its subtitle type for
        /// subtitle-specific native calls.
        /// </summary>
        protected unsafe CSubtitleFilter* SubtitleHandle;

        #region Initialization, Cleanup and Disposal
        public unsafe SubtitleFilterBase(CSubtitleFilter* @object)
            : base((CMediaFilter*)@object)
        {
            // Becomes true only after the handle is stored; if storing throws, the finally block
            // runs the base disposal so the partly built object is disposed.
            var disposing = false;
            try
            {
                this.SubtitleHandle = @object;

                disposing = true;
            }
            finally
            {
                if (!disposing)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// The parameterless form leaves SubtitleHandle null, with the same guard against a failed
        /// construction.
        /// </summary>
        public unsafe SubtitleFilterBase()
            : base()
        {
            var disposing = false;
            try
            {
                this.SubtitleHandle = null;

                disposing = true;
            }
            finally
            {
                if (!disposing)
                    base.Dispose(true);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            // Only the explicit path clears the handle; the finally block still runs the base
            // disposal if clearing throws, and the finalizer path goes straight to the base.
            if (disposing)
            {
                try
                {
                    //Release the filter object safely
                    SubtitleHandle = null;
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
        #endregion //Initialization, Cleanup and Disposal
      }
}
