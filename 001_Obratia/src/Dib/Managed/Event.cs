/*
 * Wraps a native event pointer in two layers. NativeEvent stores the typed pointer and hands it to
 * BaseObject as a generic object, and Event adds only its own Dispose. Event can be built only
 * inside the assembly, and each Dispose forwards its flag to its parent.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
    public class NativeEvent : BaseObject
    {
        protected unsafe MC::CEvent* @object;

        public unsafe NativeEvent (MC::CEvent* @object) : base ((MC::CObject*) @object)
        {
            // The flag becomes true only after the pointer is stored; if storing it threw, the
            // finally disposes the base before the exception leaves.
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
            // Both branches reach base.Dispose with the same flag. The empty try leaves the
            // finally as the only work, so the chain still ends in BaseObject.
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

    unsafe public class Event : NativeEvent
    {
        internal unsafe Event (CEvent* object_) : base (object_)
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
    }
}
