using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class VideoConverter
{
unsafe public static VideoConverter Create(Filter.Type type)
{
    // Null from the native factory is passed through as a null converter.
    CVideoConverter* converter = Marshal.VideoConverterCreate((uint)type);
    return converter == null ? null : new VideoConverter(converter);
}

unsafe public VideoConverter(CVideoConverter* @object) : base(@object)
{
}

public Result Convert(VideoSample inputSample, ref VideoSample destSample, ref Flags flags)
{
    // Convenience overload for single input and output: input index 0, and the output index is
    // dropped.
    int outputIndex = 0;
    return Convert(inputSample, 0, ref destSample, out outputIndex, ref flags);
}

[Flags]
public enum Flags
{
    /// <summary>
    /// unchecked cast puts the high bit in the sign position of int.
    /// </summary>
    MoreOutputSamplesReady  = unchecked((int)0x80000000),   // nonzero if the output frame is half a field and there will be another half which is ready at the time of the call
};
}
}
