/*
 * Serves as the base for SCTE-35 section wrappers. It keeps a typed
 * CScte35SpliceInformationSection pointer, read by the section's getters, next to the CObject
 * pointer given to BaseObject.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Obratia.Dib.Managed
{
    public class Scte35SectionBase : BaseObject
    {
        #region Constructors and Destructor

        protected unsafe CScte35SpliceInformationSection* @object;

        public unsafe Scte35SectionBase(CScte35SpliceInformationSection* @object)
            : base((CObject*)@object)
        {
            // The this. prefix is required because the parameter shares the field's name; a bare
            // @object would assign the parameter to itself.
            this.@object = @object;
        }

        public unsafe Scte35SectionBase()
        {
            @object = (CScte35SpliceInformationSection*)0;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }

        #endregion
    }
}
