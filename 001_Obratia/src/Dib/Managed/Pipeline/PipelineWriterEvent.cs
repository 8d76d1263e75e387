/*
 * Describes a writer event by its code, and reads progress and cancellation from the native event
 * whenever those properties are accessed.
 */
using System;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents the pipeline writer event.
    /// </summary>
    public partial class PipelineWriterEvent
    {
        public enum EventCode
        {
            Open = 0,
            Progress = 1,
            Error = 2,
            Close = 3
        }

        public unsafe double Progress
        {
            get
            {
                // Nothing is cached, so each access calls into the native event again.
                return DibManaged.PipelineWriterEventProgress(@object);
            }
        }

        public unsafe bool Cancelled
        {
            get
            {
                return DibManaged.PipelineWriterEventCancelled(@object);
            }
        }
    }
}
