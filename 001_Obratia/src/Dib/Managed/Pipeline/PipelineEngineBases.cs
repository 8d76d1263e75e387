/*
 * The parts of the pipeline wrappers that wait on classes of the pipeline framework (its time
 * base) and of the RTP frames: the engines, the presentations and the classes that hand out clips.
 * Each partial class gets its base class, native pointer and pointer constructor (and Dispose where
 * its file has none), in the style of the root *Base classes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed.Pipeline
{
    public abstract partial class PipelineEngine : BaseObject
    {
        /// <summary>
        /// Typed copy of the native pointer, kept beside the CObject* that BaseObject receives so
        /// engine members need no cast; each derived engine reaches it through the CPipelineEngine*
        /// it passes up.
        /// </summary>
        protected unsafe CPipelineEngine* @internal;

        /// <summary>
        /// BaseObject is built first from the pointer upcast to CObject*, then the typed field is
        /// set; if anything in the try throws, the finally sees success still false and disposes
        /// the base at once, so no half-built wrapper keeps hold of the native object.
        /// </summary>
        protected unsafe PipelineEngine(CPipelineEngine* @object)
            : base((CObject*)@object)
        {
            bool success = false;
            try
            {
                this.@internal = @object;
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
        /// With disposing true, base.Dispose(true) sits in the finally of a try with an empty body,
        /// so any release step put in that try cannot stop the base from releasing; the finalizer
        /// path passes false straight through.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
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

    public partial class PipelineTriggerEngine : PipelineEngine
    {
        /// <summary>
        /// Each engine subclass upcasts its own pointer type to CPipelineEngine* and adds no state
        /// here, so construction and disposal run in PipelineEngine.
        /// </summary>
        internal unsafe PipelineTriggerEngine(CPipelineTriggerEngine* @object)
            : base((CPipelineEngine*)@object)
        {
        }
    }

    public partial class PipelineLogEngine : PipelineEngine
    {
        internal unsafe PipelineLogEngine(CPipelineLogEngine* @object)
            : base((CPipelineEngine*)@object)
        {
        }
    }

    public partial class PipelineScheduleEngine : PipelineEngine
    {
        internal unsafe PipelineScheduleEngine(CPipelineScheduleEngine* @object)
            : base((CPipelineEngine*)@object)
        {
        }
    }

    public partial class PipelinePrintEngine : PipelineEngine
    {
        internal unsafe PipelinePrintEngine(CPipelinePrintEngine* @object)
            : base((CPipelineEngine*)@object)
        {
        }
    }

    public partial class PipelineNullEngine : PipelineEngine
    {
        internal unsafe PipelineNullEngine(CPipelineNullEngine* @object)
            : base((CPipelineEngine*)@object)
        {
        }
    }

    public partial class PipelineControlledPlayoutEngine : PipelineEngine
    {
        /// <summary>
        /// Of the engines here, only this one creates a collection of its own; it starts empty, so
        /// ClearStations has nothing to dispose until stations are added.
        /// </summary>
        internal unsafe PipelineControlledPlayoutEngine(CPipelineControlledPlayoutEngine* @object)
            : base((CPipelineEngine*)@object)
        {
            controlStations = new List<PipelineControlStation>();
        }

        /// <summary>
        /// Disposes the stations the engine holds and empties the list.
        /// </summary>
        private void ClearStations()
        {
            // The null check lets ClearStations run whether or not the list was ever assigned.
            if (controlStations != null)
            {
                foreach (PipelineControlStation station in controlStations)
                {
                    // Stations are disposed one by one before Clear; if one Dispose throws, the
                    // loop stops and the list keeps every station, including those already
                    // disposed.
                    station.Dispose();
                }
                controlStations.Clear();
            }
        }
    }

    public partial class PipelinePresentation : BaseObject
    {
        /// <summary>
        /// Same pattern as PipelineEngine: a typed pointer beside the base's CObject*, set once by
        /// the constructor.
        /// </summary>
        protected unsafe CPipelinePresentation* @internal;

        /// <summary>
        /// Internal, unlike PipelineEngine's protected constructor, so code in this assembly can
        /// wrap a presentation pointer directly.
        /// </summary>
        internal unsafe PipelinePresentation(CPipelinePresentation* @object)
            : base((CObject*)@object)
        {
            bool success = false;
            try
            {
                this.@internal = @object;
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

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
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

    public partial class PipelineQuickTimePresentation : PipelinePresentation
    {
        internal unsafe PipelineQuickTimePresentation(CPipelineQuickTimePresentation* @object)
            : base((CPipelinePresentation*)@object)
        {
        }
    }

    public partial class PipelineManualTrigger : PipelineTrigger
    {
        /// <summary>
        /// The new modifier hides an inherited member of the same name, so this
        /// CPipelineManualTrigger* is reached only through a reference typed as
        /// PipelineManualTrigger or a subclass.
        /// </summary>
        protected new unsafe CPipelineManualTrigger* @object;

        /// <summary>
        /// On failure the finally disposes through PipelineTrigger, the direct base, which its
        /// constructor has already built from the CPipelineTrigger* cast.
        /// </summary>
        internal unsafe PipelineManualTrigger(CPipelineManualTrigger* @object)
            : base((CPipelineTrigger*)@object)
        {
            bool success = false;
            try
            {
                this.@object = @object;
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
    }

    public partial class PipelineBreakTrigger : PipelineTrigger
    {
        protected new unsafe CPipelineBreakTrigger* @object;

        internal unsafe PipelineBreakTrigger(CPipelineBreakTrigger* @object)
            : base((CPipelineTrigger*)@object)
        {
            bool success = false;
            try
            {
                this.@object = @object;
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
    }

    public partial class PipelineClipEvent : Event
    {
        /// <summary>
        /// Holds the typed pointer under this name, while the Event base receives the same address
        /// as a CEvent*.
        /// </summary>
        protected unsafe CPipelineClipEvent* __Restricted;

        internal unsafe PipelineClipEvent(CPipelineClipEvent* @object)
            : base((CEvent*)@object)
        {
            bool success = false;
            try
            {
                this.__Restricted = @object;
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
    }

    public partial class PipelineMovReader : PipelineReader
    {
        /// <summary>
        /// The pointer is upcast to CPipelineReader*; PipelineMovReader keeps no typed copy of its
        /// own here.
        /// </summary>
        internal unsafe PipelineMovReader(CPipelineMovReader* @object)
            : base((CPipelineReader*)@object)
        {
        }
    }
}
