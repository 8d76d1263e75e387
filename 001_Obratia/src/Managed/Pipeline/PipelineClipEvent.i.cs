/*
 * Exposes the clip tied to a clip event, as a new wrapper on each read with no null check, and the
 * open, error and close codes.
 */
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.Pipeline
{
public partial class PipelineClipEvent 
{

unsafe public PipelineClip Clip
{
    get { return new PipelineClip(Marshal.PipelineClipEventGetClip(@object)); }
}

public enum EventCode {
     Open  = 0,
     Error = 1,
     Close = 2,
};
}
}
