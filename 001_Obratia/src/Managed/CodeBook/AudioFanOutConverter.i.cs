/*
 * Wraps a native fan-out audio converter; Create gets the native object from the general audio
 * converter creator, casts it to the fan-out type, and returns null when none is made.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class AudioFanOutConverter
{
unsafe public AudioFanOutConverter(CAudioFanOutConverter* @object) : base(@object)
{
}

public AudioFanOutConverter()
{
}

unsafe public static AudioFanOutConverter Create(Filter.Type type)
{
    CAudioFanOutConverter* converter = (CAudioFanOutConverter*)Marshal.AudioConverterCreate((uint)type);
    return converter == null ? null : new AudioFanOutConverter(converter);
}
}
}
