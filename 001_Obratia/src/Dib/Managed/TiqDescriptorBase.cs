/*
 * Keeps a CTiqDescriptor pointer next to BaseObject and lets a wrapper be passed wherever a
 * CTiqDescriptor* is expected, through an implicit conversion.
 */
using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed
{
    public class TiqDescriptorBase : BaseObject
    {

        protected unsafe CTiqDescriptor* NativeDescriptor;

        public unsafe TiqDescriptorBase(CTiqDescriptor* object_)
             : base((CObject*)object_)
        {
            // calledDispose turns true only once the try body finishes, so base.Dispose(true) runs
            // only when that body threw.
            bool calledDispose = false;
            try
            {
                NativeDescriptor = object_;
                calledDispose = true;
            }
            finally
            {
                if (!calledDispose)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe TiqDescriptorBase()
        {
            bool calledDispose = false;
            try
            {
                NativeDescriptor = null;
                calledDispose = true;
            }
            finally
            {
                if (!calledDispose)
                {
                    base.Dispose(true);
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                try
                {
                }
                finally
                {
                    // We want our base class to clean up even if this child class fails, so call Dispose
                    // in a finally block
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Reads NativeDescriptor from the wrapper, so a null wrapper throws
        /// NullReferenceException, and a wrapper built with the parameterless constructor yields a
        /// null pointer.
        /// </summary>
        public static unsafe implicit operator CTiqDescriptor*(TiqDescriptorBase object_)
        {
            return object_.NativeDescriptor;
        }

    }
}
