namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents a manual trigger.
    /// </summary>
    public partial class PipelineManualTrigger
    {
        /// <summary>
        /// This method clears the trigger.
        /// </summary>
        public unsafe void Clear()
        {
            // This resets the trigger in the native object; the managed wrapper keeps nothing to
            // reset.
            DibManaged.PipelineManualTriggerClear(@object);
        }

        /// <summary>
        /// This property gets the clip from the last Trigger method call.
        /// </summary>
        public unsafe PipelineClip Clip
        {
            get
            {
                // The clip stays null when no native clip exists, for example before any trigger
                // or after Clear.
                PipelineClip clip = null;

                CPipelineClip* pt_clip = DibManaged.PipelineManualTriggerClip(@object);
                if (null != pt_clip)
                {
                    // Each read wraps the native clip in a new managed object.
                    clip = new PipelineClip(pt_clip);
                }
                return clip;
            }
        }
    }
}
