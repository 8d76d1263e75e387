using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Obratia.Dib;

namespace Obratia.Managed.Pipeline
{
    /// <summary>
    /// A basic utility class that calls C functions that correspond to the C++ funtions.
    /// </summary>
    public partial class PipelineClip : PipelineObject
    {
        /// <summary>
        /// The file naming convention of the clip.
        /// </summary>
        public unsafe PipelineFileNamingConvention NamingConvention
        {
            // Each get wraps the native pointer in a new managed object, so two reads give two
            // distinct wrappers.
            get { return new PipelineFileNamingConvention(GetNamingConvention(@object)); }
            set { SetNamingConvention(@object, value); }
        }
        /// <summary>
        /// The embedded metadata of the clip.
        /// </summary>
        public unsafe PipelineMetadata Metadata
        {
            get 
            {
                // A null native pointer means the clip has no metadata, and the getter then
                // returns null.
                CPipelineMetadata* result = GetMetadata(@object); 
                if( result == null )
                {
                    return null;
                }
                // The wrapper is built before the native reference is released, so it must take
                // its own hold on the pointer first.
                PipelineMetadata returnValue = new PipelineMetadata( result );
                ReleaseObject( result );
                return returnValue;
            }
            // A null value throws here, because value.Value is read before the native call is
            // made.
            set { SetMetadata(@object, value.Value ); }
        }

        /// <summary>
        /// The presentation of the current clip.
        /// </summary>
        public unsafe PipelinePresentation Presentation
        {
            get { return new PipelinePresentation(GetPresentation(@object)); }
        }

        /// <summary>
        /// The current state of the clip.
        /// </summary>
        public unsafe ClipState State
        {
            // The native integer is cast straight to ClipState, so a value outside 0 to 5 gives an
            // unnamed enum value.
            get { return (ClipState)GetState(@object); }
        }

        /// <summary>
        /// The state of the clip.
        /// </summary>
        public enum ClipState
        {
            /// <summary>
            /// Waiting for a Open( String ) call to be processed.
            /// </summary>
            Waiting = 0,

            /// <summary>
            /// In the process of opening.
            /// </summary>
            Opening = 1,

            /// <summary>
            /// The media file is open.
            /// </summary>
            Opened = 2,

            /// <summary>
            /// In the process of closing.
            /// </summary>
            Closing = 3,

            /// <summary>
            /// Finished or Close( ) first called.
            /// </summary>
            Closed = 4,

            /// <summary>
            /// Failed on the media file.
            /// </summary>
            Failed = 5
        }

        /// <summary>
        /// The duration of the clip in frames.
        /// </summary>
        public unsafe int Duration
        {
            get { return GetDuration( @object ); }
        }

        /// <summary>
        /// The duration known to the reader, in frames.
        /// </summary>
        public unsafe int ReaderDuration
        {
            get { return GetReaderDuration( @object ); }
        }

        /// <summary>
        /// Sets the start of the timecode.
        /// </summary>
        public unsafe Obratia.Managed.Media.TimeCode MediaStart
        {
            // The native timecode is copied by dereference, so a TimeCode with a null pointer
            // faults here.
            set { SetMediaStart(@object, *value.Value); }
        }

        /// <summary>
        /// Disposes this clip.
        /// </summary>
        /// <param name="calledExplicitly">Is true if called explicitly,
        /// and false if called from the finalizer.</param>
        [HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool calledExplicitly)
        {
            // Both branches end in base.Dispose; the clip releases nothing of its own.
            if (calledExplicitly)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(calledExplicitly);
                }
            }
            else
            {
                base.Dispose(calledExplicitly);
            }
        }
    }
}
