/*
 * Wraps a native stack trace and turns it into text. NativeStackTrace stores the typed pointer and
 * hands it to BaseObject, and StackTrace adds Symbolicate. Symbolicate asks the native object for
 * its symbolic form and converts the native string it returns with String.Convert, giving null
 * when that pointer is null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
    public class NativeStackTrace : BaseObject
    {
        protected unsafe MC::CStackTrace* @object;

        public unsafe NativeStackTrace (MC::CStackTrace* @object) : base ((MC::CObject*) @object)
        {
            // The flag becomes true only after the pointer is stored; if storing it threw, the
            // finally disposes the base before the exception leaves the constructor.
            bool createdNativeObjetct = false;
            try
            {
                this.@object = @object;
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

    unsafe public class StackTrace : NativeStackTrace
    {
        public StackTrace (MC::CStackTrace* @object) : base(@object)
        {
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

        public string Symbolicate ()
        {
            // String here is this library's wrapper class, not System.String, since its Convert
            // takes a native string pointer.
            return String.Convert (this.@object->Symbolicate());
        }
    }
}
