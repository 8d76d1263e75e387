using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class VideoAnalyzer
{
unsafe public static VideoAnalyzer Create(Filter.Type type)
{
    // Returns null when the native factory fails.
    CVideoAnalyzer* analyzer = Marshal.VideoAnalyzerCreate((uint)type);
    return analyzer == null ? null : new VideoAnalyzer(analyzer);
}

unsafe public VideoAnalyzer(CVideoAnalyzer* @object) : base(@object)
{
}

[Flags]
public enum Flags
{
    /// <summary>
    /// Bit 0 limits quality calculation to the Y planes.
    /// </summary>
    LuminanceOnly           = 1 << 0,   //calculation of quality only between Y planes
    MoreOutputSamplesReady  = unchecked((int)0x80000000),   // nonzero if the output buffer is full and there are more samples ready
};
}
}
