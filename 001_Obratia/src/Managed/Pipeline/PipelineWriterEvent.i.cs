/*
 * Exposes a writer event's progress and cancelled state, each read from the native event on every
 * access, plus codes for open, progress, error and close.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.Pipeline
{
public partial class PipelineWriterEvent 
{

unsafe public double Progress
{
    get { return Marshal.PipelineWriterEventGetProgress(@object); }
}

unsafe public bool Cancelled
{
    get { return Marshal.PipelineWriterEventGetCancelled(@object); }
}

public enum EventCode {
     Open     = 0,
     Progress = 1,
     Error    = 2,
     Close    = 3,
};
}
}
