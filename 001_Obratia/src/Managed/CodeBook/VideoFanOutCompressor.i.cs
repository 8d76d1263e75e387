/*
 * Wraps a native fan-out video compressor; Create returns a wrapper only when the native call
 * yields an object, and a public parameterless constructor also exists.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class VideoFanOutCompressor
{
unsafe public static VideoFanOutCompressor Create(Filter.Type type)
{
    CVideoFanOutCompressor* compressor = Marshal.VideoFanOutCompressorCreate((uint)type);
    return compressor == null ? null : new VideoFanOutCompressor(compressor);
}

unsafe public VideoFanOutCompressor(CVideoFanOutCompressor* @object) : base(@object)
{
}

public VideoFanOutCompressor()
{
}
}
}
