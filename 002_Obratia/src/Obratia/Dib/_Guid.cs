/*
 * Exposes a native C++ type named Guid to managed code as a sequential 16-byte value type.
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
using Microsoft.Win32;

namespace Obratia.Dib
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public struct Guid
    {
        /// <summary>
        /// This 4-byte int covers only the start; Size = 16 fixes the full width.
        /// </summary>
        private int mData;
    }
}
