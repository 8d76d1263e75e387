/*
 * Describes a clip event by its code and exposes the clip the event concerns.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents the pipeline clip event.
    /// </summary>
    public partial class PipelineClipEvent
    {
        public enum EventCode
        {
            Open = 0,
            Error = 1,
            Close = 2
        }

        public unsafe PipelineClip Clip
        {
            get
            {
                // Each read builds a new PipelineClip wrapper around the pointer the native event
                // returns.
                return new PipelineClip(DibManaged.PipelineClipEventClipUnsafe(__Restricted));
            }
        }
    }
}
