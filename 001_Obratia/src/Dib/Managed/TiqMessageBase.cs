/*
 * Keeps a CTiqMessage pointer next to BaseObject and converts implicitly to CTiqMessage*, so a
 * wrapper can be handed straight to native calls.
 */
using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed
{
    public class TiqMessageBase : BaseObject
    {

        protected unsafe CTiqMessage* object_;

        public unsafe TiqMessageBase(CTiqMessage* object_)
             : base((CObject*)object_)
        {
            bool calledDispose = false;
            try
            {
                // The parameter shadows the field, so this. is what makes the stored pointer land
                // in the field rather than back in the parameter.
                this.object_ = object_;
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

        public unsafe TiqMessageBase()
        {
            bool calledDispose = false;
            try
            {
                object_ = null;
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

        public static unsafe implicit operator CTiqMessage*(TiqMessageBase object_)
        {
            // object_.object_ reads the field of the parameter; a null wrapper throws
            // NullReferenceException here instead of producing a null pointer.
            return object_.object_;
        }

    }
}
