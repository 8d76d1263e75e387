/*
 * Declares the callback shapes an audio filter uses: one receives each output sample, the other
 * fills a sample for a given input index.
 */
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class AudioFilter
{
private ReceiveOutputDelegate receiveOutputDelegate;
private GetInputDelegate getInputDelegate;

protected AudioFilter()
{
}

public delegate Result ReceiveOutputDelegate(AudioSample sample);
public delegate Result GetInputDelegate(ref AudioSample sample, int index);
}
}
