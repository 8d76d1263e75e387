/*
 * Declares a native C++ console type to managed code as a sequential struct fixed at 32 bytes,
 * together with its numbered log levels.
 */
using System;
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
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Console
    {
        /// <summary>
        /// Only the first 8 of the 32 bytes are named; StructLayout's Size reserves the rest.
        /// </summary>
        private long mData;

        /// <summary>
        /// The native log levels; Obratia.Dib.Managed.Console.LogLevel casts to these by number.
        /// </summary>
        public enum LogLevel
        {
            /// <summary>
            /// Each value is set explicitly, so casts by number stay matched.
            /// </summary>
            Off = 0,
            Error = 1,
            Warning = 2,
            Info = 3,
            Verbose = 4,
            Debug = 5,
        }
    }
}
