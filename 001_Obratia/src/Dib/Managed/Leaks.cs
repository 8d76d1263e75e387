/*
 * Gives managed code access to native leak tracking. Mark passes a report level and a type value
 * to the native side, and ShowLeaksSinceMark returns the native side's 64-bit result. Both calls
 * are static and keep no managed state; the wrapper classes add only disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;
namespace Obratia.Dib.Managed
{

    public class NativeLeaks : BaseObject
    {
        protected unsafe MC::CLeaks* @object;

        public unsafe NativeLeaks ()
        {
            bool createdNativeObjetct = false;
            try
            {
                // NativeLeaks has only this constructor, so its pointer stays null; the static
                // methods in Leaks never use it.
                @object = null;
                createdNativeObjetct = true;
            }
            finally
            {
                if (!createdNativeObjetct)
                {
                    base.Dispose (true);
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose (true);
                }
            }
            else
            {
                base.Dispose (false);
            }
        }
    }

    unsafe public class Leaks : NativeLeaks
    {
        /// <summary>
        /// Mark casts the level to int, so these numbers are exactly what the native side receives.
        /// </summary>
        public enum ReportLevel
        {
            Off         = 0,
            Object      = 1, 
            Stack       = 2
        }
 
        public static void Mark( ReportLevel level, uint type )
        {
            MC::Leaks.Mark( (int) level, type );
        }

        public static Int64 ShowLeaksSinceMark()
        {
            return MC::Leaks.ShowLeaksSinceMark();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose ([MarshalAs (UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose (true);
                }
            }
            else
            {
                base.Dispose (false);
            }
        }
    }
}
