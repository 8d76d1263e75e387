/*
 * Overrides Dispose only to forward to the base, marked so corrupted-state exceptions can be
 * handled during disposal.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;
using System.Security.Permissions;

namespace Obratia.Managed.Net
{
public partial class RtpProfile 
{

[HandleProcessCorruptedStateExceptions]
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    base.Dispose(disposing);
}
}
}
