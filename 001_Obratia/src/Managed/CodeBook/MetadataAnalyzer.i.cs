/*
 * Wraps a native metadata analyzer; Create builds one for a filter type and returns null when the
 * native layer does not.
 */
using System;
using System.Runtime.InteropServices;
using Obratia.Dib;
using Obratia.Managed.Media;
using Obratia.Managed.ComponentModel;

namespace Obratia.Managed.CodeBook
{
public partial class MetadataAnalyzer
{
unsafe public MetadataAnalyzer(CMetadataAnalyzer* @object) : base(@object)
{
}

unsafe public static MetadataAnalyzer Create(Filter.Type type)
{
    CMetadataAnalyzer* analyzer = Marshal.MetadataAnalyzerCreate((uint)type);
    return analyzer == null ? null : new MetadataAnalyzer(analyzer);
}

[Flags]
public enum Flags
{
    /// <summary>
    /// Zero is the only flag defined here, so callers pass it when no option applies.
    /// </summary>
    None                     = 0x00000000, // Empty call - nothing done
};
}
}
