/*
 * Reports why a device failed by casting the native reason number to ReasonCode.
 */
namespace Obratia.Dib.Managed.Pipeline
{
    /// <summary>
    /// This class represents the pipeline device failed event.
    /// </summary>
    public partial class PipelineDeviceFailedEvent
    {
        public enum ReasonCode
        {
            Unknown = 0,
            Command = 1,
            Local = 2,
            Timeout = 3,
            Abort = 4
        }

        public unsafe ReasonCode Reason
        {
            get
            {
                // A native value outside 0 to 4 still casts, giving a ReasonCode with no named
                // member.
                return (ReasonCode)DibManaged.PipelineDeviceFailedEventReason(@object);
            }
        }
    }
}
