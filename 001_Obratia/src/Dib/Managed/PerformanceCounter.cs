/*
 * Wraps a native performance counter in two layers. NativePerformanceCounter stores the typed
 * pointer and passes it to BaseObject as a generic object. The partial PerformanceCounter, which
 * also holds the nested Category and Counter name tables, adds its own Dispose. Both layers
 * forward the disposing flag unchanged, so cleanup ends in BaseObject.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MC = Obratia.Dib;

namespace Obratia.Dib.Managed
{
    public class NativePerformanceCounter : BaseObject
    {
        protected unsafe MC::CPerformanceCounter* @object;

        public unsafe NativePerformanceCounter (MC::CPerformanceCounter* @object) : base ((MC::CObject*) @object)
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
}

namespace Obratia.Dib.Managed.Net
{
    unsafe public partial class PerformanceCounter : NativePerformanceCounter
    {
        public PerformanceCounter (MC::CPerformanceCounter* @object): base(@object)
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
