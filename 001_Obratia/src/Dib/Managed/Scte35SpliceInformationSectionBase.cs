/*
 * Holds a native CScte35SpliceInformationSection pointer for Scte35SpliceInformationSection's
 * getters, after handing the same pointer to BaseObject as a CObject*. Disposal is left entirely
 * to BaseObject.
 */
using System.Runtime.ExceptionServices;


namespace Obratia.Dib.Managed
{
    public class Scte35SpliceInformationSectionBase : BaseObject
    {

        protected unsafe CScte35SpliceInformationSection* object_;

        public unsafe Scte35SpliceInformationSectionBase(CScte35SpliceInformationSection* object_)
            : base((CObject*)object_)
        {
            bool calledDispose = false;
            try
            {
                // The parameter shares the field's name, so this. is required; without it the
                // parameter would be assigned to itself and the field would stay null.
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

        public unsafe Scte35SpliceInformationSectionBase()
        {
            bool calledDispose = false;
            try
            {
                // Parameterless construction stores a null pointer in object_.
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

    }
}
