using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class AudioConverter
{
unsafe public static AudioConverter Create(Filter.Type type)
{
    // Returns null if the native factory rejects the type.
    CAudioConverter* converter = Marshal.AudioConverterCreate((uint)type);
    return converter == null ? null : new AudioConverter(converter);
}

unsafe public AudioConverter(CAudioConverter* @object) : base(@object)
{
}

public Result Convert(AudioSample inputSample, ref AudioSample destSample, ref Flags flags)
{
    // Fixed input index 0; the output index written by the full overload is ignored.
    int outputIndex = 0;
    return Convert(inputSample, 0, ref destSample, out outputIndex, ref flags);
}

[Flags]
public enum Flags
{
    /// <summary>
    /// unchecked cast lets the sign bit be used as a flag.
    /// </summary>
    MoreOutputSamplesReady  = unchecked((int)0x80000000),   // nonzero if the output frame is half a field and there will be another half which is ready at the time of the call
};
}
}
