namespace Obratia.Managed.Pipeline {
    
    using System;
    using Obratia.Dib;
    using Obratia.Managed;
    using Obratia.Managed.Pipeline.Unmanaged;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Obratia.Managed.Pipeline.Internal.Unmanaged;
    using Obratia.Managed.Pipeline.Unmanaged.Internal;
    using Obratia.Managed.Net;
    
    
    public abstract partial class PipelineEngine : Unmanaged.PipelineEngine {
        
        private PipelineEngine.StateChangedHandler stateDelegate;
        
        private PipelineEngine.SessionEventHandler eventDelegate;
        
        private PipelineEngine.SessionErrorHandler errorDelegate;
        
        private PipelineEngine.FrameReceivedHandler frameDelegate;
        
        private event PipelineEngine.StateChangedHandler StateChangedInternal;
        
        private event PipelineEngine.SessionEventHandler SessionEventInternal;
        
        private event PipelineEngine.SessionErrorHandler SessionErrorInternal;
        
        private event PipelineEngine.FrameReceivedHandler FrameReceivedInternal;
        
        internal enum Type : int {
            
            TRIGGER = 0,
            
            LOG = 1,
            
            SCHEDULE = 2,
            
            PRINT = 3,
            
            CONTROLLEDPLAYOUT = 4,
            
            NULLENGINE = 5,
        }
        
        public enum Operation : int {
            
            None = 0,
            
            Preview = 1,
            
            Capture = 2,
            
            Playout = 3,
        }
        
        public enum State : int {
            
            Unknown = 0,
            
            Idle = 1,
            
            Teardown = 2,
            
            Setup = 3,
            
            Receive = 4,
            
            Preview = 5,
            
            Capture = 6,
            
            Send = 7,
            
            Playout = 8,
            
            Reconnect = 9,
        }
        
        public delegate void StateChangedHandler(Obratia.Managed.Pipeline.PipelineEngine.State state);

        public delegate void SessionEventHandler(Obratia.Managed.Events.Event engineEvent);
        
        public delegate void SessionErrorHandler(Obratia.Managed.Result error);
        
        public delegate Obratia.Managed.Result FrameReceivedHandler(Obratia.Managed.Net.RtpFrame frame);
        
        /// <summary>
        /// Marshalled as a single byte so the bool matches a native one-byte bool.
        /// </summary>
        public abstract bool IsCaptureEngine {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
        
        public virtual event PipelineEngine.StateChangedHandler StateChanged {
            add {
                this.StateChangedInternal += value;
            }
            remove {
                this.StateChangedInternal -= value;
            }
        }
        
        protected virtual void raise_StateChanged(Obratia.Managed.Pipeline.PipelineEngine.State value) {
            // The delegate is copied to a local first, so an unsubscribe on another thread between
            // the null check and the call cannot leave a null to invoke.
            Obratia.Managed.Pipeline.PipelineEngine.StateChangedHandler handler = this.StateChangedInternal;
            if ((handler != null)) {
                handler(value);
            }
        }
        
        public virtual event PipelineEngine.SessionEventHandler SessionEvent {
            add {
                this.SessionEventInternal += value;
            }
            remove {
                this.SessionEventInternal -= value;
            }
        }
        
        protected virtual void raise_SessionEvent(Obratia.Managed.Events.Event value) {
            // Same local snapshot as raise_StateChanged, for the same reason.
            Obratia.Managed.Pipeline.PipelineEngine.SessionEventHandler handler = this.SessionEventInternal;
            if ((handler != null)) {
                handler(value);
            }
        }
        
        public virtual event PipelineEngine.SessionErrorHandler SessionError {
            add {
                this.SessionErrorInternal += value;
            }
            remove {
                this.SessionErrorInternal -= value;
            }
        }
        
        protected virtual void raise_SessionError(Obratia.Managed.Result value) {
            // Same local snapshot as raise_StateChanged, for the same reason.
            Obratia.Managed.Pipeline.PipelineEngine.SessionErrorHandler handler = this.SessionErrorInternal;
            if ((handler != null)) {
                handler(value);
            }
        }
        
        public virtual event PipelineEngine.FrameReceivedHandler FrameReceived {
            add {
                this.FrameReceivedInternal += value;
            }
            remove {
                this.FrameReceivedInternal -= value;
            }
        }
        
        /// <summary>
        /// With no subscribers the frame is reported as OK, so an engine with no listener treats
        /// every frame as accepted.
        /// </summary>
        protected virtual Obratia.Managed.Result raise_FrameReceived(Obratia.Managed.Net.RtpFrame value) {
            Obratia.Managed.Pipeline.PipelineEngine.FrameReceivedHandler handler = this.FrameReceivedInternal;
            if ((handler != null)) {
                // With several subscribers, a multicast delegate returns only the last handler's
                // result.
                return handler(value);
            }
            else {
                return global::Obratia.Managed.Result.OK;
            }
        }
        
        public unsafe uint NumberOfClips {
            get {
                return CPipelineEngine_numberOfFrames(this.@object);
            }
        }
        
        /// <summary>
        /// Provides the queue delay in frames. This can be used to help gauge whether files are being recorded to disk.
        /// </summary>
        public unsafe int QueueDelay {
            get {
                return CPipelineEngine_getQueueDelay(this.@object);
            }
        }
    }
    
    
    public partial class PipelineTriggerEngine : Unmanaged.PipelineTriggerEngine {
        
        private void initialize() {
        }
        
        /// <summary>
        /// Trigger engines report capture.
        /// </summary>
        public override bool IsCaptureEngine {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return true;
            }
        }
        
        /// <summary>
        /// HandleProcessCorruptedStateExceptions lets corrupted-state exceptions raised by native
        /// code reach this method's handlers. The try is empty, so only base.Dispose(true) in the
        /// finally does real work.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    public partial class PipelineManualTrigger : Unmanaged.PipelineManualTrigger {
        
        /// <summary>
        /// Clears
        /// </summary>
        public unsafe void Clear() {
            CPipelineManualTrigger_clear(this.@object);
        }
        
        /// <summary>
        /// Gets the clip from the "trigger".
        /// </summary>
        public unsafe PipelineClip Clip {
            get {
                // Each read builds a new wrapper over the native clip. A null native clip gives
                // null.
                Obratia.Managed.Pipeline.PipelineClip clip = null;
                CPipelineClip* internalClip = CPipelineManualTrigger_getClip(this.@object);
                if ((internalClip != null)) {
                    clip = new PipelineClip(internalClip);
                }
                return clip;
            }
        }
    }
    
    
    public partial class PipelineBreakTrigger : Unmanaged.PipelineBreakTrigger {
        
        /// <summary>
        /// Gets the clip from the "trigger".
        /// </summary>
        public unsafe PipelineClip Clip {
            get {
                // Each read builds a new wrapper over the native clip. A null native clip gives
                // null.
                Obratia.Managed.Pipeline.PipelineClip clip = null;
                CPipelineClip* internalClip = CPipelineBreakTrigger_getClip(this.@object);
                if ((internalClip != null)) {
                    clip = new PipelineClip(internalClip);
                }
                return clip;
            }
        }
        
        /// <summary>
        /// The threshold that starts a new clip.
        /// </summary>
        public unsafe uint Threshold {
            get {
                return CPipelineBreakTrigger_getThreshold(this.@object);
            }
        }
    }
    
    
    public partial class PipelineLogEngine : Unmanaged.PipelineLogEngine {
        
        private void initialize() {
        }

        /// <summary>
        /// Gets whether the engine performs a capture operation (<b>true</b>) or a playout operation (<b>false</b>).
        /// </summary>
        public override bool IsCaptureEngine {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return true;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    public partial class PipelineBreakAnalyzer : Unmanaged.PipelineBreakAnalyzer {
        
        /// <summary>
        /// The threshold that starts a new clip.
        /// </summary>
        public unsafe uint Threshold {
            get {
                return CPipelineBreakAnalyzer_getThreshold(this.@object);
            }
        }
    }

    
    public partial class PipelineScheduleEngine : Unmanaged.PipelineScheduleEngine {
        
        private void initialize() {
        }
        
        /// <summary>
        /// Gets whether the engine performs a capture operation (<b>true</b>) or a playout operation (<b>false</b>).
        /// </summary>
        public override bool IsCaptureEngine {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return true;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    public partial class PipelineDeviceMessage : Unmanaged.PipelineDeviceMessage {
        
        private void initialize() {
        }

        private static unsafe PipelineDeviceMessage CreateAndRelease(CPipelineDeviceMessage* internalMessage) {
            // Wraps the pointer without any release call of its own.
            return new PipelineDeviceMessage(internalMessage);
        }
        
        public enum EditFlags : int {
            
            None = 0,
            
            DigitalAudio1 = 1,
            
            DigitalAudio2 = 2,
            
            DigitalAudio3 = 4,
            
            DigitalAudio4 = 8,
        }
        
        public enum EditMode : int {
            
            Crash = 0,
            
            Audio1 = 1,
            
            Audio2 = 2,
            
            TimeCode = 4,
            
            Video = 16,
            
            Assemble = 32,
            
            Insert = 64,
            
            InsertA1 = 65,
            
            InsertA2 = 66,
            
            InsertA12 = 67,
            
            InsertV1 = 80,
            
            InsertV12 = 83,
        }

        public static unsafe PipelineDeviceMessage Stop() {
            // Each transport factory builds a new message wrapper from a freshly made native
            // message.
            return new PipelineDeviceMessage(CPipelineDeviceMessage_stop());
        }

        public static unsafe PipelineDeviceMessage Play() {
            return new PipelineDeviceMessage(CPipelineDeviceMessage_play());
        }

        public static unsafe PipelineDeviceMessage Rewind() {
            return new PipelineDeviceMessage(CPipelineDeviceMessage_rewind());
        }
        
        public static unsafe PipelineDeviceMessage FastForward() {
            return new PipelineDeviceMessage(CPipelineDeviceMessage_fastForward());
        }
        
        public static unsafe PipelineDeviceMessage CueUpWithData(Obratia.Managed.Media.TimeCode position) {
            // Dereferences the timecode's native value and passes it by value, so a later change
            // to position does not affect the message.
            return new PipelineDeviceMessage(CPipelineDeviceMessage_cueUpWithData(*(position.Value)));
        }
        
        /// <summary>
        /// The speed is passed to native code unchanged. Any range limits are applied there.
        /// </summary>
        public static unsafe PipelineDeviceMessage Shuttle(short speed) {
            return new PipelineDeviceMessage(CPipelineDeviceMessage_shuttle(speed));
        }
        
        public static unsafe PipelineDeviceMessage Variable(short speed) {
            return new PipelineDeviceMessage(CPipelineDeviceMessage_variable(speed));
        }
        
        public static unsafe PipelineDeviceMessage Jog(short speed) {
            return new PipelineDeviceMessage(CPipelineDeviceMessage_jog(speed));
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    public partial class PipelinePrintEngine : Unmanaged.PipelinePrintEngine {
        
        private void initialize() {
        }
        
        /// <summary>
        /// Gets whether the engine performs a capture operation (<b>true</b>) or a playout operation (<b>false</b>).
        /// </summary>
        public override bool IsCaptureEngine {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Print engines report playout, not capture.
                return false;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    
    /// <summary>
    /// This is an abstract class that provides runtime polymorphism (at the managed code level) and allows a controlled
    /// playout engine to contain playlist feeding mechanisms, or what we call <b>PipelineControlStation</b> instances.
    /// </summary>
    public abstract partial class PipelineControlStation : Unmanaged.PipelineControlStation {
        
        private void initialize() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    
    /// <summary>
    /// This class defines a manual control station for use with a controlled playout engine.
    /// </summary>
    public partial class PipelineManualControlStation : PipelineControlStation {
        
        private void initialize() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    
    /// <summary>
    /// This class defines a web service control station for use with a controlled playout engine.
    /// </summary>
    public partial class PipelineWebServiceControlStation : PipelineControlStation {
        
        private void initialize() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    
    /// <summary>
    /// This class defines an RS-422 control station for use with a controlled playout engine.
    /// </summary>
    public partial class PipelineRS422ControlStation : PipelineControlStation {
        
        private void initialize() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    /// <summary>
    /// This class provides the controlled playout engine for the Pipeline software.
    /// </summary>
    public partial class PipelineControlledPlayoutEngine : Unmanaged.PipelineControlledPlayoutEngine {
        
        /// <summary>
        /// This enumeration provides a list of possible playout modes.
        /// 
        ///     <list type="bullet">
        ///         <item>
        ///             <description>
        ///                 <b>PlayAll</b> - Iterate through all elements within a playlist once.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <description>
        ///                 <b>LoopAll</b> - Iterate through all elements within a playlist in an infinite loop.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <description>
        ///                 <b>LoopSelected</b> - Iterate through selected elements within a playlist in an infinite loop.
        ///             </description>
        ///         </item>
        ///     </list>
        /// </summary>        
        public enum PlayoutMode : int {
            
            /// <summary>
            /// PlayAll plays the list once. LoopAll and LoopSelected repeat indefinitely.
            /// </summary>
            PlayAll = 0,
            
            LoopAll = 1,
            
            LoopSelected = 2,
        }
        
        private System.Collections.Generic.List<PipelineControlStation> controlStations;

        /// <summary>
        /// Stations are cleared before the list reference is dropped, so ControlStations returns
        /// null until a list is assigned again.
        /// </summary>
        private void initialize() {
            ClearStations();
            controlStations = null;
        }
        
        public override bool IsCaptureEngine {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // Controlled playout reports playout.
                return false;
            }
        }

        public System.Collections.Generic.IEnumerable<PipelineControlStation> ControlStations {
            get {
                // May be null, since both initialize and Dispose set the list to null.
                return controlStations;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    // Stations are released while the native engine is still alive, before
                    // base.Dispose(true) tears it down.
                    ClearStations();
                    controlStations = null;
                }
                finally {
                    // Runs in finally so the native engine is released even if clearing the
                    // stations throws.
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    /// <summary>
    /// This class provides the null engine for the Pipeline software.
    /// </summary>
    public partial class PipelineNullEngine : Unmanaged.PipelineNullEngine {
        
        private void initialize() {
        }
        
        /// <summary>
        /// Gets whether the engine performs a capture operation (<b>true</b>) or a playout operation (<b>false</b>).
        /// </summary>
        public override bool IsCaptureEngine {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                // The null engine reports playout, not capture.
                return false;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    /// <summary>
    /// This class provides the cross-vendor message <b>presentation</b> that describes video and timing values.
    /// </summary>
    public partial class PipelinePresentation : Unmanaged.PipelinePresentation {
        
        public unsafe string Host {
            set {
                // The value is copied to an ANSI buffer on the unmanaged heap and freed right
                // after the native call, so the native side must copy the text if it needs it
                // later. A null value gives a zero pointer, and freeing a zero pointer does
                // nothing.
                sbyte* host = ((sbyte*)(Marshal.StringToHGlobalAnsi(value).ToPointer()));
                CPipelinePresentation_setHost(this.@object, host);
                Marshal.FreeHGlobal(new IntPtr(host));
            }
        }
        
        public unsafe PipelineClient.TimeBase TimeBase {
            get {
                // The native time base is cast straight to the managed enum, so the two must share
                // numeric values.
                return ((PipelineClient.TimeBase)(CPipelinePresentation_getTimeBase(this.@object)));
            }
        }
        
        public struct FrameFormat {

            private Obratia.Managed.Pipeline.PipelinePresentation.Vertical vertical;

            private Obratia.Managed.Pipeline.PipelinePresentation.Horizontal horizontal;
            
            private FrameFormat.Encoded encoded;
            
            private FrameFormat.Pixel pixel;
            
            private FrameFormat.Display display;
            
            private bool interlaced;
            
            private struct Encoded {
                public int width;
                public int height;
            }
            
            private struct Pixel {
                public int width;
                public int height;
            }
            
            private struct Display {
                public int width;
                public int height;
            }
        }
        
        /// <summary>
        /// XML serialization writes the XmlEnum name, not the member name, so renaming a member
        /// leaves the stored text unchanged. Changing an XmlEnum name breaks reading existing XML.
        /// </summary>
        public enum Horizontal : int {
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="s40")]
            S320 = 1932800032,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="a53")]
            C360 = 1664365856,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="c45")]
            A427 = 1630876448,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="s48")]
            S384 = 1932802080,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="s80")]
            S640 = 1933062176,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="c90")]
            C720 = 1664692256,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="a90")]
            A720 = 1631137824,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="s96")]
            S768 = 1933129248,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="a120")]
            A960 = 1630614064,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="s160")]
            S1280 = 1932604976,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="a160")]
            A1280 = 1630615088,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="a180")]
            A1440 = 1630615600,
            
            [System.Xml.Serialization.XmlEnumAttribute(Name="s240")]
            S1920 = 1932670000,
            /// <summary>
            /// Unknown has no XmlEnum name, so it is serialized by its member name.
            /// </summary>
            Unknown = 0,
        }
        
        [System.ComponentModel.TypeConverterAttribute(typeof(Obratia.Managed.ComponentModel.DibEnumConverter<PipelinePresentation.Vertical>))]
        public enum Vertical : int {
            
            [Obratia.Managed.ComponentModel.Name("240p")]
            [System.Xml.Serialization.XmlEnumAttribute(Name="p30")]
            p240 = 1882402848,
            
            [Obratia.Managed.ComponentModel.Name("288p")]
            [System.Xml.Serialization.XmlEnumAttribute(Name="p36")]
            p288 = 1882404384,
            
            [Obratia.Managed.ComponentModel.Name("480i")]
            [System.Xml.Serialization.XmlEnumAttribute(Name="i60")]
            i480 = 1765158944,
            
            [Obratia.Managed.ComponentModel.Name("486i")]
            [System.Xml.Serialization.XmlEnumAttribute(Name="i61")]
            i486 = 1765159200,
            
            [Obratia.Managed.ComponentModel.Name("576i")]
            [System.Xml.Serialization.XmlEnumAttribute(Name="i72")]
            i576 = 1765224992,
            
            [Obratia.Managed.ComponentModel.Name("720p")]
            [System.Xml.Serialization.XmlEnumAttribute(Name="p90")]
            p720 = 1882796064,
            
            [Obratia.Managed.ComponentModel.Name("1080i")]
            [System.Xml.Serialization.XmlEnumAttribute(Name="i135")]
            i1080 = 1764832053,
            
            [Obratia.Managed.ComponentModel.Name("1080p")]
            [System.Xml.Serialization.XmlEnumAttribute(Name="p135")]
            p1080 = 1882272565,
            /// <summary>
            /// Unknown has neither a display Name nor an XmlEnum name.
            /// </summary>
            Unknown = 0,
        }
    }
    
    
    /// <summary>
    /// This class provides a specific media presentation for QuickTime media.
    /// </summary>
    public class PipelineQuickTimePresentation : Unmanaged.PipelineQuickTimePresentation {
        
        public class VideoFormat : Unmanaged.PipelineQuickTimePresentation.VideoFormat {
            
            public unsafe Obratia.Managed.Media.VideoFormat codec {
                get {
                    // Reads the first four bytes at value as a signed int, then reinterprets the
                    // bits as unsigned before the enum cast, so values with the top bit set keep
                    // their bit pattern.
                    return ((Obratia.Managed.Media.VideoFormat)(((uint)(*((int*)(this.value))))));
                }
            }
        }
        
        public class AudioFormat : Unmanaged.PipelineQuickTimePresentation.AudioFormat {
            
            public unsafe Obratia.Managed.Media.AudioFormat codec {
                get {
                    // Same bit-for-bit reinterpretation as the video codec: four bytes read as
                    // int, then taken as uint, then cast to the enum.
                    return ((Obratia.Managed.Media.AudioFormat)(((uint)(*((int*)(this.value))))));
                }
            }
        }
        
        public enum AudioCategory : int {
            
            PCM = 0,
            
            MPEGLayer2 = 1,
        }
        
        [System.ComponentModel.TypeConverterAttribute(typeof(Obratia.Managed.ComponentModel.DibEnumConverter<PipelineQuickTimePresentation.VideoCategory>))]
        public enum VideoCategory : int {
            
            [Obratia.Managed.ComponentModel.Name("Uncompressed")]
            YUV = 0,
            
            [Obratia.Managed.ComponentModel.Name("DV")]
            DV = 1,
            
            [Obratia.Managed.ComponentModel.Name("DVCPro")]
            DVCPro = 2,
            
            [Obratia.Managed.ComponentModel.Name("IMX")]
            IMX = 3,
            
            [Obratia.Managed.ComponentModel.Name("DVCProHD")]
            DVCProHD = 4,
            
            [Obratia.Managed.ComponentModel.Name("Apple ProRes")]
            ProRes = 5,
            
            [Obratia.Managed.ComponentModel.Name("Avid DNxHD")]
            DNxHD = 6,
            
            [Obratia.Managed.ComponentModel.Name("Motion JPEG")]
            MJPEG = 7,
            
            [Obratia.Managed.ComponentModel.Name("MPEG2 I-Frame")]
            IFrameMpeg2 = 8,
            
            [Obratia.Managed.ComponentModel.Name("AVC-Intra")]
            AVCIntra = 9,
            
            [Obratia.Managed.ComponentModel.Name("MPEG2 Long GOP")]
            Mpeg2LongGOP = 10,
            
            [Obratia.Managed.ComponentModel.Name("Data")]
            Data = 11,
        }
    }
    
    
    public partial class PipelineWriter : Unmanaged.PipelineWriter {
        
        private void initialize() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    /// <summary>
    /// This class contains basic information about a pipeline content storage location.
    /// </summary>
    public partial class PipelineStorageModel : Unmanaged.PipelineStorageModel {
        
        private void initialize() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    
    /// <summary>
    /// This class defines a pipeline storage component for placing content on hard disk drives.
    /// </summary>
    public partial class PipelineDirectAttachedStorage : Unmanaged.PipelineDirectAttachedStorage {
        
        private void initialize() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    
    /// <summary>
    /// This class defines a pipeline storage component for placing content on hard disk drives that are remotely mounted, similar to Samba/CIFS.
    /// </summary>
    public partial class PipelineNetworkAttachedStorage : Unmanaged.PipelineNetworkAttachedStorage {
        
        private void initialize() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    /// <summary>
    /// This class defines a pipeline storage component for placing content on a storage area network device.
    /// </summary>
    public partial class PipelineStorageAreaNetwork : Unmanaged.PipelineStorageAreaNetwork {

        private void initialize() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    
    /// <summary>
    /// This class provides information about encapsulation of different file types within RTP envelopes.
    /// </summary>
    public partial class PipelineRtpProfile : Unmanaged.PipelineRtpProfile {
        
        private void initialize() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    
    /// <summary>
    /// This class provides general information about video media encapsulated within the Pipeline media type.
    /// </summary>
    public partial class PipelineVideoProfile : Unmanaged.PipelineVideoProfile {
        
        /// <summary>
        /// Internal so that only this assembly can wrap raw native profile pointers.
        /// </summary>
        internal unsafe PipelineVideoProfile(CPipelineVideoProfile* @internal) : 
                base(@internal) {
        }

        private void initialize() {
        }
        
        /// <summary>
        /// Releases any resources associated with object.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// This class defines an audio frame that is aligned to the edit unit of a container. This differs from typical
    /// audio frames that describe audio encoding independently of media containers (as is the case for set up with
    /// capture engines).  For example, for NTSC it could be 1600-1602 samples per frame.  It's ok for captured audio
    /// frames for NTSC to be 1600 or 1602, but the container (for things like wav or aiff) would require an editable
    /// frame with 1601 samples in it.  That's what this class provides.  This may apply to other media even though it's
    /// most obvious with certain audio situations.
    /// </summary>
    public partial class PipelinePcmAudioFrame : Unmanaged.PipelinePcmAudioFrame {

        private unsafe CByteArray* monitor;
        private void initialize() {

            // Releases any native monitor buffer held from an earlier use, so the wrapper starts
            // without one.
            releaseMonitor();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    // The monitor is native memory the garbage collector does not track, so it is
                    // released on the explicit dispose path.
                    releaseMonitor();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    // Also released on the finalizer path, because otherwise the native buffer
                    // would never be freed when Dispose is not called.
                    releaseMonitor();

                }
                finally {
                    // The base release runs in finally, so the native frame is freed even if
                    // releasing the monitor throws.
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// This class provides general information about PCM audio media encapsulated within the Pipeline media type.
    /// </summary>
    public partial class PipelinePcmAudioProfile : Unmanaged.PipelinePcmAudioProfile {
        
        internal unsafe PipelinePcmAudioProfile(CPipelinePcmAudioProfile* @internal) : 
                base(@internal) {
        }

        private void initialize() {
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// This class defines a generic approach to adding data to any and all media streams.  It is basically one or more
    /// binary objects (distinguished by subheaders) that are part of the overall Pipeline frame envelope.
    /// </summary>
    public partial class PipelineApplicationFrame : Unmanaged.PipelineApplicationFrame {
        
        public static unsafe PipelineApplicationFrame Create(CPipelineApplicationFrame* frame) {
            // The app magic read from the native frame picks the managed wrapper type. The same
            // pointer is reinterpreted as the matching derived native type, so the native object
            // must really be of that type for the magic it reports.
            uint type = CPipelineApplicationFrame_getAppMagic(frame);
            switch (type) {
                case ((uint)(Obratia.Managed.Media.AtomType.Content)):
                    return new PipelineAtomFrame(((CPipelineAtomFrame*)(frame)));
                case ((uint)(Obratia.Managed.Media.AtomType.Sony)):
                    return new PipelineSonyFrame(((CPipelineSonyFrame*)(frame)));
            }
            // Any magic other than Content or Sony gives null rather than a base wrapper, so
            // callers must handle null for frame kinds not listed here.
            return null;
        }
    }
    
    /// <summary>
    /// This class defines a generic approach to adding data to any and all media streams.  It is basically one or more
    /// binary objects (distinguished by subheaders) that are part of the overall Pipeline frame envelope.
    /// </summary>
    public partial class PipelineAtomFrame : Unmanaged.PipelineAtomFrame {

        /// <summary>
        /// Internal so that only this assembly, such as PipelineApplicationFrame.Create, wraps
        /// native atom frames.
        /// </summary>
        internal unsafe PipelineAtomFrame(CPipelineAtomFrame* frame) : 
                base(frame) {
        }
        
        public unsafe Obratia.Managed.Media.Atom GetAtom(Obratia.Managed.Media.AtomType type) {
            Obratia.Managed.Media.Atom managedValue;
            // The atom type is passed as its unsigned value. A null native result leaves the
            // method returning null.
            CAtom* internalValue = CPipelineAtomFrame_getAtom(this.@object, ((uint)(type)));
            managedValue = null;
            if ((internalValue != null)) {
                // Only the Sony type is wrapped as a DefaultAtom, with the native pointer cast to
                // match. Every other type is wrapped as a plain Atom.
                if ((type != Obratia.Managed.Media.AtomType.Sony)) {
                    managedValue = new Obratia.Managed.Media.Atom(internalValue);
                }
                else {
                    managedValue = new Obratia.Managed.Media.DefaultAtom(((CDefaultAtom*)(internalValue)));
                }
            }
            return managedValue;
        }
    }
    
    /// <summary>
    /// This class defines a Sony proprietary metadata atom.
    /// </summary>
    public class PipelineSonyFrame : Unmanaged.PipelineSonyFrame {
        
        /// <summary>
        /// Internal so that only this assembly, such as PipelineApplicationFrame.Create, wraps
        /// native Sony frames.
        /// </summary>
        internal unsafe PipelineSonyFrame(CPipelineSonyFrame* frame) : 
                base(frame) {
        }
    }

    /// <summary>
    /// This class provides general information about Atom media encapsulated within the Pipeline media type.
    /// </summary>
    public partial class PipelineAtomProfile : Unmanaged.PipelineAtomProfile {
        
        internal unsafe PipelineAtomProfile(CPipelineAtomProfile* @internal) : 
                base(@internal) {
        }

        private void initialize() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// This class provides a basic containerization capability for a pipeline component.
    /// </summary>
    public abstract partial class PipelineContainer : Unmanaged.PipelineContainer {
        
        private void initialize() {
        }

        public abstract string Name {
            get;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// This class defines a Pipeline proprietary container format.  The <b>TIFO</b> container offers
    /// low-overhead operation for both storage write and read operations.  This should be the default container, when
    /// possible, for general operation and transmission of media containing the Pipeline specific media types.  The
    /// TIFO container only supports media that has an "editunit" frame structure that can be targeted as a single frame
    /// container element.
    /// </summary>
    public partial class PipelineTifoContainer : Unmanaged.PipelineTifoContainer {
        
        private void initialize() {
        }

        public override string Name {
            get {
                // Fixed display name. It takes no part in the format checks.
                return "TIFO";
            }
        }

        public unsafe int TifoVersion {
            get {
                // The version is read from and written to the native container directly. No range
                // is enforced here.
                return CPipelineTifoContainer_getTifoVersion(this.@object);
            }
            set {
                CPipelineTifoContainer_setTifoVersion(this.@object, value);
            }
        }
        
        /// <summary>
        /// Provides basic information about whether a particular audio format is supported by the
        /// TIFO container.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ContainerSupportsAudio(Obratia.Managed.Media.AudioFormat format, int channels, int rate) {
            // Enums are passed to native code as their unsigned values, so the numbers must stay
            // in step with the native side.
            return CPipelineTifoContainer_containerSupportsAudio(((uint)(format)), channels, rate);
        }
        
        /// <summary>
        /// Provides basic information about whether a particular video format is supported by the
        /// TIFO container.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ContainerSupportsVideo(Obratia.Managed.Media.VideoFormat format, PipelinePresentation.Horizontal horizontal, PipelinePresentation.Vertical vertical, double rate) {
            // Both dimension enums and the format are passed as unsigned values. The frame rate is
            // passed as a double.
            return CPipelineTifoContainer_containerSupportsVideo(((uint)(format)), ((uint)(horizontal)), ((uint)(vertical)), rate);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
    
    /// <summary>
    /// This class defines the Pipeline MXF OP-1a container format.  This specific form of the MXF specification
    /// can handle multiple video, audio, and data streams that are interleaved using the truly open document, the
    /// SMPTE OP-1a specification.
    /// </summary>
    public partial class PipelineMxfItemContainer : Unmanaged.PipelineMxfItemContainer {
        
        private void initialize() {
        }
        
        public override string Name {
            get {
                return "MXF (OP-1a)";
            }
        }

        /// <summary>
        /// Provides basic information about whether a particular audio format is supported by the
        /// MXF container.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ContainerSupportsAudio(Obratia.Managed.Media.AudioFormat format, int channels, int rate) {
            // Same unsigned pass-through to native code as the TIFO check.
            return CPipelineMxfItemContainer_containerSupportsAudio(((uint)(format)), channels, rate);
        }
        
        /// <summary>
        /// Provides basic information about whether a particular video format is supported by the
        /// MXF container.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ContainerSupportsVideo(Obratia.Managed.Media.VideoFormat format, PipelinePresentation.Horizontal horizontal, PipelinePresentation.Vertical vertical, double rate) {
            // Same unsigned pass-through as the TIFO video check.
            return CPipelineMxfItemContainer_containerSupportsVideo(((uint)(format)), ((uint)(horizontal)), ((uint)(vertical)), rate);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
