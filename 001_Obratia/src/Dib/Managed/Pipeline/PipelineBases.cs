/*
 * The parts of the pipeline wrappers that no file of the folder holds: for each partial class its
 * base class, native pointer and pointer constructor (and Dispose where its file has none), and the
 * bases that the non-partial classes name, in the style of the root *Base classes.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obratia.Dib.Managed.Pipeline
{
    public partial class PipelineAnalyzer : BaseObject
    {
        /// <summary>
        /// Native analyzer this wrapper drives. It is set once in the constructor, after the
        /// BaseObject base has been given the same pointer as a CObject*, so both fields point at
        /// one native object.
        /// </summary>
        protected unsafe CPipelineAnalyzer* @object;

        /// <summary>
        /// BaseObject's constructor runs first, then this body stores the typed pointer. If the
        /// store throws, the success flag stays false and the finally block calls
        /// base.Dispose(true), so the base releases what it took before the exception leaves the
        /// constructor. On the normal path the flag is true and nothing is released.
        /// </summary>
        internal unsafe PipelineAnalyzer(CPipelineAnalyzer* @object)
            : base((CObject*)@object)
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

    public partial class PipelineBreakAnalyzer : PipelineAnalyzer
    {
        protected new unsafe CPipelineBreakAnalyzer* @object;

        /// <summary>
        /// For new PipelineBreakAnalyzer(p), BaseObject receives p as CObject*, then
        /// PipelineAnalyzer stores p as CPipelineAnalyzer*, then this body stores p again in the
        /// hiding field. A failure here calls the nearest base Dispose non-virtually through base,
        /// never an override declared in this class.
        /// </summary>
        internal unsafe PipelineBreakAnalyzer(CPipelineBreakAnalyzer* @object)
            : base((CPipelineAnalyzer*)@object)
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

    public partial class PipelineTrigger : BaseObject
    {
        protected unsafe CPipelineTrigger* @object;

        /// <summary>
        /// Protected internal: classes in other assemblies may derive from PipelineTrigger and pass
        /// their own native trigger, but plain construction from outside this assembly is not
        /// possible.
        /// </summary>
        protected internal unsafe PipelineTrigger(CPipelineTrigger* @object)
            : base((CObject*)@object)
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

    public abstract partial class PipelineControlStation : BaseObject
    {
        /// <summary>
        /// The class is abstract and its constructor protected, so a control station wrapper exists
        /// only as a derived class, such as the manual, RS-422 and web service ones below. Each
        /// derived class passes its own native pointer up, cast to CPipelineControlStation*.
        /// </summary>
        protected unsafe CPipelineControlStation* @object;

        protected unsafe PipelineControlStation(CPipelineControlStation* @object)
            : base((CObject*)@object)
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

    public partial class PipelineManualControlStation : PipelineControlStation
    {
        internal unsafe PipelineManualControlStation(CPipelineManualControlStation* @object)
            : base((CPipelineControlStation*)@object)
        {
        }
    }

    public partial class PipelineRS422ControlStation : PipelineControlStation
    {
        /// <summary>
        /// As with the manual station, the body is empty and the native RS-422 station is held only
        /// as the base class's CPipelineControlStation* pointer.
        /// </summary>
        internal unsafe PipelineRS422ControlStation(CPipelineRS422ControlStation* @object)
            : base((CPipelineControlStation*)@object)
        {
        }
    }

    public partial class PipelineWebServiceControlStation : PipelineControlStation
    {
        internal unsafe PipelineWebServiceControlStation(CPipelineWebServiceControlStation* @object)
            : base((CPipelineControlStation*)@object)
        {
        }
    }

    public partial class PipelineDeviceMessage : BaseObject
    {
        /// <summary>
        /// Native device message wrapped by this object. This constructor body stores the caller's
        /// pointer as it is and adds no reference of its own; any counting is left to BaseObject.
        /// </summary>
        protected unsafe CPipelineDeviceMessage* @object;

        internal unsafe PipelineDeviceMessage(CPipelineDeviceMessage* @object)
            : base((CObject*)@object)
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

    public partial class PipelineDeviceFailedEvent : Event
    {
        /// <summary>
        /// Hides Event's native pointer with the failed-event type. The Event base receives the
        /// same address cast to CEvent*, so base event code and the device failure code here read
        /// one native event.
        /// </summary>
        protected new unsafe CPipelineDeviceFailedEvent* @object;

        internal unsafe PipelineDeviceFailedEvent(CPipelineDeviceFailedEvent* @object)
            : base((CEvent*)@object)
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

    public partial class PipelineWriterEvent : Event
    {
        /// <summary>
        /// Same layering as the device failed event: the writer event's address goes to Event as
        /// CEvent* and is also kept here with its full type.
        /// </summary>
        protected new unsafe CPipelineWriterEvent* @object;

        internal unsafe PipelineWriterEvent(CPipelineWriterEvent* @object)
            : base((CEvent*)@object)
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

    public partial class PipelineFileNamingConvention : BaseObject
    {
        protected unsafe CPipelineFileNamingConvention* @object;

        internal unsafe PipelineFileNamingConvention(CPipelineFileNamingConvention* @object)
            : base((CObject*)@object)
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

        /// <summary>
        /// Hands out the stored pointer as it is, with no reference added. A null wrapper throws
        /// NullReferenceException here, because self.@object is read with no check, rather than
        /// converting to a null pointer.
        /// </summary>
        public static unsafe implicit operator CPipelineFileNamingConvention*(PipelineFileNamingConvention self)
        {
            return self.@object;
        }
    }

    public partial class PipelineStorageModel : BaseObject
    {
        protected unsafe CPipelineStorageModel* @object;

        /// <summary>
        /// Protected internal, so storage model types outside this assembly can derive from it. The
        /// three storage classes below pass their native pointers through here, cast to
        /// CPipelineStorageModel*.
        /// </summary>
        protected internal unsafe PipelineStorageModel(CPipelineStorageModel* @object)
            : base((CObject*)@object)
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

    public partial class PipelineDirectAttachedStorage : PipelineStorageModel
    {
        /// <summary>
        /// Direct attached, network attached and storage area network storage each keep their
        /// pointer only in PipelineStorageModel's field; none of their constructors adds a field or
        /// a step.
        /// </summary>
        internal unsafe PipelineDirectAttachedStorage(CPipelineDirectAttachedStorage* @object)
            : base((CPipelineStorageModel*)@object)
        {
        }
    }

    public partial class PipelineNetworkAttachedStorage : PipelineStorageModel
    {
        internal unsafe PipelineNetworkAttachedStorage(CPipelineNetworkAttachedStorage* @object)
            : base((CPipelineStorageModel*)@object)
        {
        }
    }

    public partial class PipelineStorageAreaNetwork : PipelineStorageModel
    {
        internal unsafe PipelineStorageAreaNetwork(CPipelineStorageAreaNetwork* @object)
            : base((CPipelineStorageModel*)@object)
        {
        }
    }

    public partial class PipelineWriter : BaseObject
    {
        /// <summary>
        /// Native writer behind this wrapper, stored after BaseObject has been handed the same
        /// pointer as a CObject*.
        /// </summary>
        protected unsafe CPipelineWriter* @object;

        internal unsafe PipelineWriter(CPipelineWriter* @object)
            : base((CObject*)@object)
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

    public partial class PipelineRtpProfile : BaseObject
    {
        protected unsafe CPipelineRtpProfile* @object;

        internal unsafe PipelineRtpProfile(CPipelineRtpProfile* @object)
            : base((CObject*)@object)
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

    /// <summary>
    /// Public and not partial, unlike the classes above. It is a named base that
    /// PipelineVideoProfile extends, and its public constructor lets any caller wrap a
    /// CPipelineVideoProfile* directly.
    /// </summary>
    public class PipelineVideoProfileBase : BaseObject
    {
        protected unsafe CPipelineVideoProfile* @object;

        public unsafe PipelineVideoProfileBase(CPipelineVideoProfile* @object)
            : base((CObject*)@object)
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

        /// <summary>
        /// The try block is empty, so disposing only forwards to the base. With disposing true,
        /// base.Dispose(true) runs from the finally block; with disposing false, false reaches the
        /// base unchanged.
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

    public partial class PipelineVideoProfile : PipelineVideoProfileBase
    {
    }

    /// <summary>
    /// Same shape as PipelineVideoProfileBase, for PCM audio profiles: a public base holding the
    /// typed pointer, extended by the partial PipelinePcmAudioProfile.
    /// </summary>
    public class PipelinePcmAudioProfileBase : BaseObject
    {
        protected unsafe CPipelinePcmAudioProfile* @object;

        public unsafe PipelinePcmAudioProfileBase(CPipelinePcmAudioProfile* @object)
            : base((CObject*)@object)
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

    public partial class PipelinePcmAudioProfile : PipelinePcmAudioProfileBase
    {
    }

    /// <summary>
    /// Same shape again for atom profiles; PipelineAtomProfile adds its members on top.
    /// </summary>
    public class PipelineAtomProfileBase : BaseObject
    {
        protected unsafe CPipelineAtomProfile* @object;

        public unsafe PipelineAtomProfileBase(CPipelineAtomProfile* @object)
            : base((CObject*)@object)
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

    public partial class PipelineAtomProfile : PipelineAtomProfileBase
    {
    }

    public partial class PipelineApplicationFrame : BaseObject
    {
        /// <summary>
        /// Root of the application frame wrappers. The atom and Sony frame bases below store the
        /// same native frame again, in a hiding field of their derived type.
        /// </summary>
        protected unsafe CPipelineApplicationFrame* @object;

        /// <summary>
        /// Protected internal, so the public frame bases derived from this class can call it. The
        /// derived pointer arrives cast to CPipelineApplicationFrame*.
        /// </summary>
        protected internal unsafe PipelineApplicationFrame(CPipelineApplicationFrame* @object)
            : base((CObject*)@object)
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

        /// <summary>
        /// Example chain: Dispose(true) on an atom frame runs PipelineAtomFrameBase.Dispose, whose
        /// finally calls this method through base. This method's finally then calls
        /// base.Dispose(true) again, so three levels run, each from a finally block.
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

    public class PipelineAtomFrameBase : PipelineApplicationFrame
    {
        /// <summary>
        /// Hides the application frame pointer with CPipelineAtomFrame*. The base field holds the
        /// same address, so either field reaches the one native frame.
        /// </summary>
        protected new unsafe CPipelineAtomFrame* @object;

        /// <summary>
        /// For new PipelineAtomFrameBase(p), BaseObject gets p as CObject*,
        /// PipelineApplicationFrame stores it as CPipelineApplicationFrame*, and this body stores
        /// it as CPipelineAtomFrame*. Each level has its own success flag and finally block.
        /// </summary>
        public unsafe PipelineAtomFrameBase(CPipelineAtomFrame* @object)
            : base((CPipelineApplicationFrame*)@object)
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

        /// <summary>
        /// Forwards to PipelineApplicationFrame.Dispose, not straight to BaseObject, so that
        /// class's finally block runs too.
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

    public partial class PipelineAtomFrame : PipelineAtomFrameBase
    {
    }

    public class PipelineSonyFrameBase : PipelineApplicationFrame
    {
        /// <summary>
        /// Sony frames share the atom frame's layering: the application frame base holds the
        /// address as CPipelineApplicationFrame*, and this hiding field holds it as
        /// CPipelineSonyFrame*.
        /// </summary>
        protected new unsafe CPipelineSonyFrame* @object;

        public unsafe PipelineSonyFrameBase(CPipelineSonyFrame* @object)
            : base((CPipelineApplicationFrame*)@object)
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

    public partial class PipelineSonyFrame : PipelineSonyFrameBase
    {
    }

    public partial class PipelinePcmAudioFrame : BaseObject
    {
        /// <summary>
        /// Native PCM audio frame; the constructor stores it without adding a reference in its own
        /// body.
        /// </summary>
        protected unsafe CPipelinePcmAudioFrame* @object;

        internal unsafe PipelinePcmAudioFrame(CPipelinePcmAudioFrame* @object)
            : base((CObject*)@object)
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

        /// <summary>
        /// Passes the monitor byte array, if set, to Module1.ihy as a CObject*, then clears the
        /// field. A repeated call finds null and skips the call instead of passing the same pointer
        /// twice.
        /// </summary>
        private unsafe void _dispose_monitor()
        {
            // Read once into a local, so the null test and the call see one value.
            CByteArray* current = monitor;
            if (current != null)
            {
                Module1.ihy((CObject*)current);
                monitor = null;
            }
        }
    }

    /// <summary>
    /// Public base holding the native meter pointer. LevelsBase below sizes its block from this
    /// meter's nested Levels type.
    /// </summary>
    public class PipelineAudioMeterBase : BaseObject
    {
        protected unsafe CPipelineAudioMeter* @object;

        public unsafe PipelineAudioMeterBase(CPipelineAudioMeter* @object)
            : base((CObject*)@object)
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

    /// <summary>
    /// Public base that holds a CPipelineContainer*. The MOV, MXF and TIFO container bases below
    /// derive from PipelineContainer and pass their pointers up cast to that same type.
    /// </summary>
    public class PipelineContainerBase : BaseObject
    {
        protected unsafe CPipelineContainer* @object;

        public unsafe PipelineContainerBase(CPipelineContainer* @object)
            : base((CObject*)@object)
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

    /// <summary>
    /// The class is abstract, so its public constructor is reachable only from derived classes. Its
    /// field hides the container pointer with CPipelineMovContainer*.
    /// </summary>
    public abstract class PipelineMovContainerBase : PipelineContainer
    {
        protected new unsafe CPipelineMovContainer* @object;

        public unsafe PipelineMovContainerBase(CPipelineMovContainer* @object)
            : base((CPipelineContainer*)@object)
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

        /// <summary>
        /// Forwards Dispose(true) to the nearest base implementation through base, which carries it
        /// on toward BaseObject; nothing of this class sits in the empty try.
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

    /// <summary>
    /// Same layering as the MOV base, for the MXF atom container.
    /// </summary>
    public abstract class PipelineMxfAtomContainerBase : PipelineContainer
    {
        protected new unsafe CPipelineMxfAtomContainer* @object;

        public unsafe PipelineMxfAtomContainerBase(CPipelineMxfAtomContainer* @object)
            : base((CPipelineContainer*)@object)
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

    /// <summary>
    /// Same again for the MXF item container; only the native type of the hiding field differs.
    /// </summary>
    public abstract class PipelineMxfItemContainerBase : PipelineContainer
    {
        protected new unsafe CPipelineMxfItemContainer* @object;

        public unsafe PipelineMxfItemContainerBase(CPipelineMxfItemContainer* @object)
            : base((CPipelineContainer*)@object)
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

    /// <summary>
    /// TIFO containers take the same shape, with CPipelineTifoContainer* in the hiding field.
    /// </summary>
    public abstract class PipelineTifoContainerBase : PipelineContainer
    {
        protected new unsafe CPipelineTifoContainer* @object;

        public unsafe PipelineTifoContainerBase(CPipelineTifoContainer* @object)
            : base((CPipelineContainer*)@object)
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

    /// <summary>
    /// Public base of the reader wrapper, storing the native reader pointer after BaseObject has it
    /// as a CObject*.
    /// </summary>
    public class PipelineReaderBase : BaseObject
    {
        protected unsafe CPipelineReader* @object;

        public unsafe PipelineReaderBase(CPipelineReader* @object)
            : base((CObject*)@object)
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

    public class PipelineClipBase : BaseObject
    {
        protected unsafe CPipelineClip* @object;

        public unsafe PipelineClipBase(CPipelineClip* @object)
            : base((CObject*)@object)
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

        /// <summary>
        /// Like the naming convention's operator, returns the clip pointer with no reference added;
        /// a null wrapper throws NullReferenceException.
        /// </summary>
        public static unsafe implicit operator CPipelineClip*(PipelineClipBase self)
        {
            return self.@object;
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

    public partial class PipelineMetadata : BaseObject
    {
        /// <summary>
        /// Unlike the other wrapper constructors here, this one calls CObject_AddRef, so the
        /// wrapper holds a reference beyond the one it was handed.
        /// </summary>
        protected unsafe CPipelineMetadata* @object;

        internal unsafe PipelineMetadata(CPipelineMetadata* @object)
            : base((CObject*)@object)
        {
            bool success = false;
            try
            {
                // The clip's Metadata getter releases the pointer it was given once this wrapper is
                // built, so the wrapper takes a reference of its own.
                this.@object = @object;
                // Keeps CObject_AddRef from being given null: new PipelineMetadata(null) yields a
                // wrapper with a null @object and no added reference.
                if (@object != null)
                {
                    Module1.CObject_AddRef((CObject*)@object);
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
        /// Returns the stored pointer without a further reference; the reference taken in the
        /// constructor stays with the wrapper.
        /// </summary>
        public static unsafe implicit operator CPipelineMetadata*(PipelineMetadata self)
        {
            return self.@object;
        }
    }

    /// <summary>
    /// Owns one native block of audio levels that the meter fills; it is zeroed when made, and
    /// Dispose frees it.
    /// </summary>
    public class LevelsBase : IDisposable
    {
        /// <summary>
        /// Sole owner of the block; the Value property only lends it.
        /// </summary>
        protected unsafe CPipelineAudioMeter.Levels* value;

        public unsafe LevelsBase()
        {
            // The byte count is sizeof of the nested Levels struct, so its managed layout decides
            // how large the native block is.
            CPipelineAudioMeter.Levels* levels = (CPipelineAudioMeter.Levels*)NativeMethods.OperatorNew((ulong)sizeof(CPipelineAudioMeter.Levels));
            *levels = default(CPipelineAudioMeter.Levels);
            this.value = levels;
        }

        /// <summary>
        /// Borrowed pointer; it becomes null after Dispose.
        /// </summary>
        internal unsafe CPipelineAudioMeter.Levels* Value
        {
            get { return this.value; }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose can be called more than once: after the first call value is null, so a later
            // call skips OperatorDelete and only stores null again.
            CPipelineAudioMeter.Levels* levels = this.value;
            if (levels != null)
            {
                NativeMethods.OperatorDelete(levels);
            }
            this.value = null;
        }

        /// <summary>
        /// Dispose(true) frees the block, then GC.SuppressFinalize tells the runtime not to
        /// finalize this object. A derived class adds its own release by overriding Dispose(bool).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Owns one native presentation format block, whose first field is the codec's four-character
    /// code; it is zeroed when made, and Dispose frees it.
    /// </summary>
    public class PipelineApplicationPresentationFormat : IDisposable
    {
        protected unsafe CPipelineApplicationPresentationFormat* value;

        public unsafe PipelineApplicationPresentationFormat()
        {
            // Same allocation as LevelsBase: OperatorNew with the struct's managed size, then the
            // block is set to its default value.
            CPipelineApplicationPresentationFormat* format = (CPipelineApplicationPresentationFormat*)NativeMethods.OperatorNew((ulong)sizeof(CPipelineApplicationPresentationFormat));
            *format = default(CPipelineApplicationPresentationFormat);
            this.value = format;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // As in LevelsBase, value is null after the first call, so later calls do nothing but
            // store null.
            CPipelineApplicationPresentationFormat* format = this.value;
            if (format != null)
            {
                NativeMethods.OperatorDelete(format);
            }
            this.value = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// The atom a Sony frame carries; the frame hands it out by its own native type.
    /// </summary>
    public class DefaultAtom : Atom
    {
        /// <summary>
        /// The atom pointer goes to Atom cast to CAtom*. This class keeps no typed field of its
        /// own, so the CDefaultAtom type is seen only at construction.
        /// </summary>
        public unsafe DefaultAtom(CDefaultAtom* @object)
            : base((CAtom*)@object)
        {
        }
    }
}
