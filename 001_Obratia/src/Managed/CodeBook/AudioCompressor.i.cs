/*
 * Wraps a native audio compressor. Create returns null when the native layer gives no compressor
 * for the filter type, and the short Compress overload drives the full one.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class AudioCompressor
{
unsafe protected AudioCompressor(CAudioCompressor* @object) : base(@object)
{
}

unsafe public static AudioCompressor Create(Filter.Type type)
{
    CAudioCompressor* compressor = Marshal.AudioCompressorCreate((uint)type);
    return compressor == null ? null : new AudioCompressor(compressor);
}

public Result Compress(AudioSample uncompressedSample, ref AudioSample compressedSample, ref Flags flags)
{
    int outputIndex = 0;
    // Always uses input index 0 and drops the reported output index.
    return Compress(uncompressedSample, 0, ref compressedSample, out outputIndex, ref flags);
}

[Flags]
public enum Flags
{
    EndOfUncompressedData   = 1 << 0,   // indicates there will be no more input (every frame)
    /// <summary>
    /// unchecked turns 0x80000000 into the sign bit, int.MinValue, so any value with this flag set
    /// is negative.
    /// </summary>
    MoreOutputSamplesReady  = unchecked((int)0x80000000),   // then end of stream has not been reached
};
}
}
