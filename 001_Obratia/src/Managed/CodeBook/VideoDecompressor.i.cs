using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class VideoDecompressor
{
unsafe public static VideoDecompressor Create(Filter.Type type)
{
    // A null native pointer yields null, so callers must check the result.
    CVideoDecompressor* decompressor = Marshal.VideoDecompressorCreate((uint)type);
    return decompressor == null ? null : new VideoDecompressor(decompressor);
}

unsafe public VideoDecompressor(CVideoDecompressor* @object) : base(@object)
{
}

[Flags]
public enum Flags
{
    /// <summary>
    /// High bit set through unchecked so it fits in int; callers keep pulling output while it is
    /// set.
    /// </summary>
    MoreOutputSamplesReady  = unchecked((int)0x80000000),   // nonzero if the output buffer is full and there are more samples ready
};
}
}
