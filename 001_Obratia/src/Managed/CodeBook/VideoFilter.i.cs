/*
 * Declares the video filter callback shapes: one receives each output sample, the other fills the
 * sample for an input index.
 */
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class VideoFilter
{
private ReceiveOutputDelegate receiveOutputDelegate;
private GetInputDelegate getInputDelegate;

protected VideoFilter()
{
}

public delegate Result ReceiveOutputDelegate(VideoSample sample);
public delegate Result GetInputDelegate(ref VideoSample sample, int index);
}
}
