using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class AudioAnalyzer
{
unsafe public static AudioAnalyzer Create(Filter.Type type)
{
    // Returns null if the native analyzer is not created.
    CAudioAnalyzer* analyzer = Marshal.AudioAnalyzerCreate((uint)type);
    return analyzer == null ? null : new AudioAnalyzer(analyzer);
}

unsafe public AudioAnalyzer(CAudioAnalyzer* @object) : base(@object)
{
}

[Flags]
public enum Flags
{
    MoreOutputSamplesReady  = unchecked((int)0x80000000),   // nonzero if the output buffer is full and there are more samples ready
};
}
}
