/*
 * Wraps a native subtitle converter; Create maps the filter type to a native object and gives null
 * instead of a wrapper on failure.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class SubtitleConverter
{
unsafe public SubtitleConverter(CSubtitleConverter* @object) : base(@object)
{
}

unsafe public static SubtitleConverter Create(Filter.Type type)
{
    CSubtitleConverter* converter = Marshal.SubtitleConverterCreate((uint)type);
    return converter == null ? null : new SubtitleConverter(converter);
}
}
}
