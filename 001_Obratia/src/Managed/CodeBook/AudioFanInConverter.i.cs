/*
 * Wraps a native fan-in audio converter; Create turns the filter type into a native object and
 * gives null, not a wrapper, when that fails.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class AudioFanInConverter
{
unsafe public AudioFanInConverter(CAudioFanInConverter* @object) : base(@object)
{
}

public AudioFanInConverter()
{
}

unsafe public static AudioFanInConverter Create(Filter.Type type)
{
    CAudioFanInConverter* converter = Marshal.AudioFanInConverterCreate((uint)type);
    return converter == null ? null : new AudioFanInConverter(converter);
}
}
}
