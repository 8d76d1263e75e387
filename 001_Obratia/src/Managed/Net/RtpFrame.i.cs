/*
 * Adds to the RTP frame wrappers a write-only timecode, a forwarding Dispose, media type codes and
 * typed views of the native pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.Net
{
public partial class RtpFrame
{
#region property: Timecode
unsafe public TimeCode TimeCode
{ 
    // Dereferences value.Value, so both value and its native pointer must be valid.
    set { Marshal.RtpFrameSetTimeCode(@object, *value.Value); }
}
#endregion

[HandleProcessCorruptedStateExceptions]
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    base.Dispose(disposing);
}

public enum MediaType {
     Unknown = 0,
     Audio,
     Video,
     Application,
     Data,
     Control,
};
}

public partial class RtpVideoFrame
{
    /// <summary>
    /// The cast is unchecked; the native object must really be a video frame.
    /// </summary>
    unsafe internal CRtpVideoFrame* Object
    {
        get { return (CRtpVideoFrame*)@object; }
    }

}

public partial class RtpAudioFrame
{
    unsafe internal CRtpAudioFrame* Object
    {
        get { return (CRtpAudioFrame*)@object; }
    }
}

public partial class RtpApplicationFrame
{
    unsafe internal CRtpApplicationFrame* Object
    {
        get { return (CRtpApplicationFrame*)@object; }
    }
}
}
