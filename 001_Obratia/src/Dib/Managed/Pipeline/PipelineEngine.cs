using System;
using System.Collections.Generic;

namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a pipeline engine.
    /// </summary>
    public abstract partial class PipelineEngine
    {
        /// <summary>
        /// The values are cast to and from native state codes, so gaps or reordering would mislabel
        /// states.
        /// </summary>
        public enum State
        {
            Unknown = 0,
            Idle = 1,
            Teardown = 2,
            Setup = 3,
            Receive = 4,
            Preview = 5,
            Capture = 6,
            Send = 7,
            Playout = 8,
            Reconnect = 9
        }

        /// <summary>
        /// This delegate defines the signature for a state changed callback.
        /// </summary>
        /// <param name="state">This argument contains the state that has changed.</param>
        public delegate void StateChangedHandler(State state);

        /// <summary>
        /// This event is raised when the engine state changed.
        /// </summary>
        private StateChangedHandler stateDelegate;

        /// <summary>
        /// This delegate defines the signature for a session event callback.
        /// </summary>
        /// <param name="engineEvent">This argument contains the event.</param>
        public delegate void SessionEventHandler(Event engineEvent);

        /// <summary>
        /// This event is raised when a session event occured.
        /// </summary>
        private SessionEventHandler eventDelegate;

        /// <summary>
        /// This delegate defines the signature for a session error callback.
        /// </summary>
        /// <param name="error">This argument contains the error.</param>
        public delegate void SessionErrorHandler(Result error);

        /// <summary>
        /// This event is raised when an error occured.
        /// </summary>
        private SessionErrorHandler errorDelegate;

        /// <summary>
        /// This delegate defines the signature for a frame received callback.
        /// </summary>
        /// <param name="frame">This argument contains the frame.</param>
        public delegate Result FrameReceivedHandler(Net.RtpFrame frame);

        /// <summary>
        /// This event is raised when a frame was received.
        /// </summary>
        private FrameReceivedHandler frameDelegate;

        /// <summary>
        /// This enumeration defines all known engine types.
        /// </summary>
        internal enum Type
        {
            /// <summary>
            /// This is the enumeration value for the trigger engine.
            /// </summary>
            TRIGGER = 0,

            /// <summary>
            /// This is the enumeration value for the log engine.
            /// </summary>
            LOG,

            /// <summary>
            /// This is the enumeration value for the schedule engine.
            /// </summary>
            SCHEDULE,

            /// <summary>
            /// This is the enumeration value for the print engine.
            /// </summary>
            PRINT,

            /// <summary>
            /// This is the enumeration value for the controlled playout engine.
            /// </summary>
            CONTROLLEDPLAYOUT,

            /// <summary>
            /// This is the enumeration value for the null engine.
            /// </summary>
            NULLENGINE
        };

        /// <summary>
        /// This enumeration defines all supported operations.
        /// </summary>
        public enum Operation
        {
            /// <summary>
            /// This is the enumeration value for none awaited operation.
            /// </summary>
            None = 0,

            /// <summary>
            /// This is the enumeration value for preview operation.
            /// </summary>
            Preview = 1,

            /// <summary>
            /// This is the enumeration value for capture operation.
            /// </summary>
            Capture = 2,

            /// <summary>
            /// This is the enumeration value for playout operation.
            /// </summary>
            Playout = 3
        }

        /// <summary>
        /// This property gets a bool value determining whether the engine is a capture engine or not.
        /// </summary>
        public abstract bool IsCaptureEngine {
            // Subclasses fix this value: the trigger, log and schedule engines return true, while
            // print, controlled playout and the null engine return false.
            get;
        }

        /// <summary>
        /// This method is raised when the state is changed.
        /// </summary>
        public virtual event StateChangedHandler StateChanged {
            add {
                // Delegate.Combine returns a new delegate, so raise methods that copied the old
                // field keep invoking a stable list. The assignment itself is not atomic, so
                // concurrent add and remove calls can lose a handler.
                stateDelegate =
                    (StateChangedHandler)Delegate.Combine(
                        stateDelegate, value);
            }
            remove {
                // Removing a handler that was never added leaves the list unchanged; removing the
                // last one sets the field to null.
                stateDelegate =
                    (StateChangedHandler)Delegate.Remove(
                        stateDelegate, value);
            }
        }

        /// <summary>
        /// This method raises the state change event.
        /// </summary>
        protected virtual void raise_StateChanged(State state)
        {
            // The field is copied to a local first so a concurrent remove cannot null it between
            // the check and the call.
            StateChangedHandler stateDelegate = this.stateDelegate;
            if (null != stateDelegate)
            {
                stateDelegate(state);
            }
        }

        /// <summary>
        /// This method is raised when an events occured.
        /// </summary>
        public virtual event SessionEventHandler SessionEvent
        {
            add
            {
                eventDelegate =
                    (SessionEventHandler)Delegate.Combine(
                        eventDelegate, value);
            }
            remove
            {
                eventDelegate =
                    (SessionEventHandler)Delegate.Remove(
                        eventDelegate, value);
            }
        }

        /// <summary>
        /// This method raises the event event.
        /// </summary>
        protected virtual void raise_SessionEvent(Event engineEvent)
        {
            // The local copy guards against the field turning null between the check and the call.
            SessionEventHandler eventDelegate = this.eventDelegate;
            if (null != eventDelegate)
            {
                // Each handler runs on the raising thread, and an exception from one stops the
                // handlers after it.
                eventDelegate(engineEvent);
            }
        }

        /// <summary>
        /// This method is raised when an error occured.
        /// </summary>
        public virtual event SessionErrorHandler SessionError
        {
            add
            {
                errorDelegate =
                    (SessionErrorHandler)Delegate.Combine(
                        errorDelegate, value);
            }
            remove
            {
                errorDelegate =
                    (SessionErrorHandler)Delegate.Remove(
                        errorDelegate, value);
            }
        }

        /// <summary>
        /// This method raises the error event.
        /// </summary>
        protected virtual void raise_SessionError(Result error)
        {
            // The local copy guards against the field turning null between the check and the call.
            SessionErrorHandler errorDelegate = this.errorDelegate;
            if (null != errorDelegate)
            {
                errorDelegate(error);
            }
        }

        /// <summary>
        /// This method is raised when an frame was received.
        /// </summary>
        public virtual event FrameReceivedHandler FrameReceived
        {
            add
            {
                frameDelegate =
                    (FrameReceivedHandler)Delegate.Combine(
                        frameDelegate, value);
            }
            remove
            {
                frameDelegate =
                    (FrameReceivedHandler)Delegate.Remove(
                        frameDelegate, value);
            }
        }

        /// <summary>
        /// This method raises the frame received event.
        /// </summary>
        protected virtual Result raise_FrameReceived(Net.RtpFrame frame)
        {
            // The local copy guards against the field turning null between the check and the call.
            FrameReceivedHandler frameDelegate = this.frameDelegate;
            if (null != frameDelegate)
            {
                // With several handlers, only the last handler's Result is returned; earlier
                // results are discarded.
                return frameDelegate(frame);
            }

            // With no subscriber, the frame counts as handled with OK, so nothing fails for lack
            // of a listener.
            return ResultCode.OK;
        }

        /// <summary>
        /// This method gets the number of clips currently being processed. Some clips may be delayed by various processing steps.
        /// </summary>
        public unsafe uint NumberOfClips
        {
            get
            {
                // The native count is cast to uint; a negative native value would wrap to a large
                // number.
                return (uint)DibManaged.PipelineEngineNumberOfClips(@internal);
            }
        }

        /// <summary>
        /// This method gets the queue delay that is the amount of media time between the head and the tail of a capture queue.
        /// </summary>
        public unsafe int QueueDelay
        {
            get
            {
                // The value comes from the native engine; its unit is whatever the native side
                // reports.
                return DibManaged.PipelineEngineQueueDelay(@internal);
            }
        }
    }
}
