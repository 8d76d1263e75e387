/*
 * Holds a native class as an opaque 168-byte sequential block, naming only its first long.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace m
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    internal struct BorderDrawing
    {
        private long mData;
    }
}
