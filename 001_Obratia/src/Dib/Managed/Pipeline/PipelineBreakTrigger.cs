namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a break trigger.
    /// </summary>
    public partial class PipelineBreakTrigger
    {


        /// <summary>
        /// This property gets the clip from the last Trigger method call.
        /// </summary>
        public unsafe PipelineClip Clip
        {
            get
            {
                // The clip stays null when the native side has no clip yet, so callers must check
                // for null.
                PipelineClip clip = null;

                CPipelineClip* pt_clip = DibManaged.PipelineBreakTriggerClip(@object);
                if (null != pt_clip)
                {
                    // Each read makes a new wrapper over the same native clip.
                    clip = new PipelineClip(pt_clip);
                }
                return clip;
            }
        }

        /// <summary>
        /// This property gets the current elapsed time in milliseconds
        /// that must expire since the end of the previous clip.
        ///</summary>
        public unsafe uint Threshold
        {
            get
            {
                // The value is in milliseconds and is read from the native trigger each time, so
                // it is not cached.
                return DibManaged.PipelineBreakTriggerThreshold(@object);
            }
        }

    }
}
