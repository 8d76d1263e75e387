/*
 * Exposes the native logging level to managed code. Level reads and writes it through
 * ConsoleExports, and IsAtLevel asks the native side whether a level is enabled. Each call casts
 * between the managed and native enums, so both must keep the same numbers, from Off 0 through
 * Debug 5.
 */
using System;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
    unsafe public class Console
    {
        static LogCallbackDelegate callback = null;

        

        public delegate void LogCallbackDelegate (LogLevel level, string format);

        public enum LogLevel
        {
            Off      = 0,
            Error    = 1,
            Warning  = 2,
            Info     = 3,
            Verbose  = 4,
            Debug    = 5
        }

        public static LogCallbackDelegate Callback { get { return Console.callback; } }

        public static LogLevel Level
        {
            get
            {
                return (LogLevel)ConsoleExports.getLevel();
            }
            set
            {
                ConsoleExports.setLevel( (MC::Console.LogLevel)value );
            }
        }

        public static bool IsAtLevel( LogLevel level )    
        {
            return ConsoleExports.isAtLevel( (MC::Console.LogLevel)level );
        }
    }
}
