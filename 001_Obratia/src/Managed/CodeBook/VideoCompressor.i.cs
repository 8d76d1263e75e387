using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class VideoCompressor
{
unsafe public static VideoCompressor Create(Filter.Type type)
{
    // A null native result, for example from an unsupported type, gives null rather than an
    // exception.
    CVideoCompressor* compressor = Marshal.VideoCompressorCreate((uint)type);
    return compressor == null ? null : new VideoCompressor(compressor);
}

unsafe public VideoCompressor(CVideoCompressor* @object) : base(@object)
{
}

public Result Compress(VideoSample uncompressedSample, ref VideoSample compressedSample, ref Flags flags)
{
    // Single-output overload: always uses input index 0 and throws away the output index.
    int outputIndex = 0;
    return Compress(uncompressedSample, 0, ref compressedSample, out outputIndex, ref flags);
}

[Flags]
public enum Flags
{
    SecondFrameInPair       = 0x00000001,   // second frame of 3:2 pulldown pair
    ForceKeyFrame           = 0x00000002,   // force the next output sample to be a key frame
    /// <summary>
    /// unchecked is needed because 0x80000000 does not fit in a signed int; the bit lands in the
    /// sign position.
    /// </summary>
    MoreOutputSamplesReady  = unchecked((int)0x80000000),   // nonzero if the output frame is half a field and there will be another half which is ready at the time of the call
};
}
}
