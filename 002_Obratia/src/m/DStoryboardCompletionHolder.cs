/*
 * Exposes a native C++ type to managed code as a sequential 32-byte struct marked UnsafeValueType.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Timers;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using DAK;
using Microsoft.Win32;

namespace m
{
    [NativeCppClass]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    public struct DStoryboardCompletionHolder
    {
        /// <summary>
        /// Names only the first 8 bytes; UnsafeValueType lets compilers add overrun guards around
        /// the struct.
        /// </summary>
        private long mData;
    }
}
