/*
 * Exposes a native C++ BorderDrawing type to managed code as a sequential struct of 176 bytes.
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

namespace k
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 176)]
    internal struct BorderDrawing
    {
        /// <summary>
        /// Only 8 of the 176 bytes are named; Size reserves the rest.
        /// </summary>
        private long mData;
    }
}
