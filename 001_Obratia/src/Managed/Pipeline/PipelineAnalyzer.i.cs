/*
 * Overrides Dispose only to forward to the base, with the attribute that lets corrupted-state
 * exceptions be handled there.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;
using System.Security.Permissions;

namespace Obratia.Managed.Pipeline
{
public partial class PipelineAnalyzer 
{

[HandleProcessCorruptedStateExceptions]
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    base.Dispose(disposing);
}
}
}
