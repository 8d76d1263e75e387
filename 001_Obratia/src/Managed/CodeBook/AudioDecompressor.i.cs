using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class AudioDecompressor
{
unsafe public static AudioDecompressor Create(Filter.Type type)
{
    // A null native result is returned as null.
    CAudioDecompressor* decompressor = Marshal.AudioDecompressorCreate((uint)type);
    return decompressor == null ? null : new AudioDecompressor(decompressor);
}

unsafe public AudioDecompressor(CAudioDecompressor* @object) : base(@object)
{
}

[Flags]
public enum Flags
{
    /// <summary>
    /// unchecked cast puts the flag in the int sign bit.
    /// </summary>
    MoreOutputSamplesReady  = unchecked((int)0x80000000),   // nonzero if the output buffer is full and there are more samples ready
};
}
}
