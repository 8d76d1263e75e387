/*
 * Reads why a device failed from the native event and casts it to ReasonCode; an unlisted native
 * value still casts, giving an unnamed code.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.Pipeline
{
public partial class PipelineDeviceFailedEvent 
{

unsafe public ReasonCode Reason 
{
    get { return (ReasonCode)Marshal.PipelineDeviceFailedEventGetReason(@object); } 
}

public enum ReasonCode {
     Unknown    = 0,
     Command    = 1,
     Local      = 2,
     Timeout    = 3,
     Abort      = 4,
};
}
}
