/*
 * Wraps a native CPackageMedia on top of BaseObject. The pointer goes to BaseObject as a CObject*
 * and is also kept here with its own type, and Dispose leaves all cleanup to BaseObject.
 */
using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed
{
    public class PackageMediaBase : BaseObject
    {

        protected unsafe CPackageMedia* NativePackage;

        public unsafe PackageMediaBase(CPackageMedia* object_)
             : base((CObject*)object_)
        {
            // calledDispose becomes true only after the try body finishes, so the finally disposes
            // the base object only if that body threw partway.
            bool calledDispose = false;
            try
            {
                NativePackage = object_;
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

        public unsafe PackageMediaBase()
        {
            bool calledDispose = false;
            try
            {
                NativePackage = null;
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
            // With an empty try, only base.Dispose(true) in the finally does any work, and nothing
            // added to the try can stop it from running.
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

    }
}
