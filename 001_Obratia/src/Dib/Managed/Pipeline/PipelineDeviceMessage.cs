namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a pipeline device message.
    /// </summary>
    public partial class PipelineDeviceMessage
    {
        /// <summary>
        /// Each flag is its own bit, so flags combine with bitwise OR; for example, DigitalAudio1 |
        /// DigitalAudio3 = 5.
        /// </summary>
        public enum EditFlags
        {
            None = 0,
            DigitalAudio1 = 1,
            DigitalAudio2 = 2,
            DigitalAudio3 = 4,
            DigitalAudio4 = 8
        }

        /// <summary>
        /// The members are bit values, so the sums act like ORs: InsertA12 = 64 + 1 + 2 = 67 and
        /// InsertV12 = 64 + 1 + 2 + 16 = 83. Crash is 0, so it carries no bits, and 8 is left
        /// unused. A new member must take a free bit, or the sums would collide.
        /// </summary>
        public enum EditMode
        {
            Crash = 0,
            Audio1 = 1,
            Audio2 = 2,
            TimeCode = 4,
            Video = 16,
            Assemble = 32,
            Insert = 64,
            InsertA1 = Insert + Audio1,
            InsertA2 = Insert + Audio2,
            InsertA12 = Insert + Audio1 + Audio2,
            InsertV1 = Insert + Video,
            InsertV12 = Insert + Audio1 + Audio2 + Video
        }

        /// <summary>
        /// This only wraps the given native message; the wrapper then releases it on Dispose.
        /// </summary>
        static unsafe PipelineDeviceMessage CreateAndRelease(CPipelineDeviceMessage* internalMessage)
        {
            return new PipelineDeviceMessage(internalMessage);
        }

        /// <summary>
        /// This method creates a stop message.
        /// </summary>
        public unsafe static PipelineDeviceMessage Stop()
        {
            // The returned wrapper owns the native message and releases it on Dispose; the native
            // result is not checked for null.
            return new PipelineDeviceMessage(DibManaged.PipelineDeviceMessageStop());
        }

        /// <summary>
        /// This method creates a play message.
        /// </summary>
        public unsafe static PipelineDeviceMessage Play()
        {
            return new PipelineDeviceMessage(DibManaged.PipelineDeviceMessagePlay());
        }

        /// <summary>
        /// This method creates a rewind message.
        /// </summary>
        public unsafe static PipelineDeviceMessage Rewind()
        {
            return new PipelineDeviceMessage(DibManaged.PipelineDeviceMessageRewind());
        }

        /// <summary>
        /// This method creates a fast forward message.
        /// </summary>
        public unsafe static PipelineDeviceMessage FastForward()
        {
            return new PipelineDeviceMessage(DibManaged.PipelineDeviceMessageFastForward());
        }

        /// <summary>
        /// This method creates a cue up with data message.
        /// </summary>
        public unsafe static PipelineDeviceMessage CueUpWithData(Media.TimeCode position)
        {
            // This dereferences the time code's native value, so position and its Value must be
            // non-null.
            return new PipelineDeviceMessage(DibManaged.PipelineDeviceMessageCueUpWithData(*position.Value));
        }

        /// <summary>
        /// This method creates a shuttle message.
        /// </summary>
        public unsafe static PipelineDeviceMessage Shuttle(short speed)
        {
            // The speed is passed to native code without range checks; its sign and limits are set
            // by the native side.
            return new PipelineDeviceMessage(DibManaged.PipelineDeviceMessageShuttle(speed));
        }

        /// <summary>
        /// This method creates a variable message.
        /// </summary>
        public unsafe static PipelineDeviceMessage Variable(short speed)
        {
            // The speed is passed to native code without range checks.
            return new PipelineDeviceMessage(DibManaged.PipelineDeviceMessageVariable(speed));
        }

        /// <summary>
        /// This method creates a jog message.
        /// </summary>
        public unsafe static PipelineDeviceMessage Jog(short speed)
        {
            // The speed is passed to native code without range checks.
            return new PipelineDeviceMessage(DibManaged.PipelineDeviceMessageJog(speed));
        }

        /// <summary>
        /// The base release in the finally frees the native message even if cleanup added to the
        /// try throws.
        /// </summary>
        protected override void Dispose(bool disposing)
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
                // On the finalizer path only the base release runs.
                base.Dispose(false);
            }
        }
    }
}
