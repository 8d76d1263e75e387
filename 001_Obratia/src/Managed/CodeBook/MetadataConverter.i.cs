using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class MetadataConverter
{
unsafe public MetadataConverter(CMetadataConverter* @object) : base(@object)
{
}

/// <summary>
/// Returns null when the native factory yields no converter for the type.
/// </summary>
unsafe public static MetadataConverter Create(Filter.Type type)
{
    CMetadataConverter* converter = Marshal.MetadataConverterCreate((uint)type);
    return converter == null ? null : new MetadataConverter(converter);
}

public Result Convert(MediaSample inputSample, ref MediaSample destSample, ref Flags flags)
{
    // Uses input index 0 and discards the output index from the multi-output overload.
    int outputIndex = 0;
    return Convert(inputSample, 0, ref destSample, out outputIndex, ref flags);
}

[Flags]
public enum Flags
{
    /// <summary>
    /// Here the value is bit 2, not the high bit used by the audio and video flag enums, so it is
    /// not interchangeable with them.
    /// </summary>
    MoreOutputSamplesReady  = 1 << 2,   // nonzero if the output frame is half a field and there will be another half which is ready at the time of the call
};
}
}
